/*
 * Declares GetActualValule, which returns a double from TimerElementPropertys. The interface also
 * inherits IsCustomConditionValid from ICustomCondition, so an implementer must supply both
 * methods.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of ActualValueCalculator.
    /// </summary>
    public interface IActualValueCalculator:ICustomCondition
    {
        double GetActualValule(TimerElementPropertys propertys);
    }
}
