/*
 * Names four output values, 0 to 3, plus alias names. The aliases reuse only 0, 1 and 2:
 * InvertByActiveHigh equals 2 and InvertByActiveLow equals 1, so no alias equals
 * OutputInvertLevel.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    [Serializable]
    public enum CompareOutputControl
    {
        OutputNoChange = 0,
        OutputLowLevel = 1,
        OutputHighLevel = 2,
        OutputInvertLevel = 3,
        OutputNoCompare = OutputNoChange,
        KeepOutput = OutputNoChange,
        LowValid = OutputLowLevel,
        NormalLowLevel = OutputLowLevel,
        HighValid = OutputHighLevel,
        NormalHighLevel = OutputHighLevel,
        InvertByActiveHigh = OutputHighLevel,
        InvertByActiveLow = OutputLowLevel,

    }
}
