/*
 * Declares condition contracts. A condition tests a caller and names the FailedAction to take when
 * it fails, and a condition extension point tests a caller against a given condition.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public enum FailedAction
    {
        /// <summary>
        /// The distinct values run from None 0 to Disable 3. Every alias below reuses Invisible (2)
        /// or Disable (3), and Enum.ToString on a shared value may return any of its names.
        /// </summary>
        None,
        Exclude,
        Invisible,
        Disable,
        // names the menu and toolbar items read for the values the action attribute gives
        Hide = Invisible,
        Collapse = Invisible,
        NoItem = Invisible,
        Exception = Invisible,
        WorkBenchIsNull = Disable
    }

    public interface IConditionExtension
    {
        bool IsValid(object caller);

        PropertyDictionary ConditionProperty {
            get;
        }

        string ConditionName {
            get;
        }

        FailedAction FailedAction {
            get;
            set;
        }
    }

    public interface IConditionExtensionPoint
    {
        bool IsValid(object caller, IConditionExtension condition);
    }

}
