/*
 * Declares IsCustomConditionValid, a bool test over TimerElementPropertys, which
 * IActualValueCalculator inherits.
 */
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of ICustomCondition.
    /// </summary>
    public interface ICustomCondition
    {
        bool IsCustomConditionValid(TimerElementPropertys propertys);
    }
}
