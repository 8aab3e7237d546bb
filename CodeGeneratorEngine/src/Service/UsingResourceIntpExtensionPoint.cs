/*
 * Evaluates a condition from the add-in tree: it splits the condition's "intpname" property on
 * '|', trims each name and asks InterruptService whether the project has that interrupt, stopping
 * at the first match.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Condition "UsingResourceIntp": true when the project's device has any of the interrupts
    /// listed in "intpname" ('|'-separated).
    /// </summary>
    internal class UsingResourceIntpExtensionPoint : IConditionExtensionPoint
    {
        #region IConditionExtensionPoint member

        public bool IsValid(object caller, IConditionExtension condition)
        {
            IProject project = caller as IProject;
            // A caller that is not an IProject, or a condition without "intpname", gives false.
            // Example: "X | Y" is tested as "X", then "Y".
            if (project != null && condition.ConditionProperty.ContainsKey("intpname"))
            {
                foreach (string intpName in condition.ConditionProperty.GetProperty("intpname").Split(new char[] { '|' }))
                {
                    if (InterruptService.ContainInterrupt(intpName.Trim(), project))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
