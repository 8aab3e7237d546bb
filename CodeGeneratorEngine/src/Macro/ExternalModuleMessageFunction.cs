/*
 * Defines CustomValidType as bit flags 1, 2 and 4, so InternalInvalid | ExternalInvalid is 6.
 * ExternalModuleMessageFunction holds only None 0.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    [Flags]
    public enum CustomValidType
    {
        Valid = 0x01,
        InternalInvalid = 0x02,
        ExternalInvalid = 0x04
    };

    public enum ExternalModuleMessageFunction
    {
        None = 0
    };

}
