/*
 * Evaluates a condition from the add-in tree: it splits the condition's "piorname" property on
 * '|', trims each name and asks PiorService whether the project has that key, stopping at the
 * first match.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Condition "UsingPior": true when the project has any of the PIOR keys listed in
    /// "piorname" ('|'-separated).
    /// </summary>
    internal class UsingPiorExtensionPoint : IConditionExtensionPoint
    {
        #region IConditionExtensionPoint member

        public bool IsValid(object caller, IConditionExtension condition)
        {
            IProject project = caller as IProject;
            // A caller that is not an IProject, or a condition without "piorname", gives false.
            // Example: "A | B" is tested as "A", then "B".
            if (project != null && condition.ConditionProperty.ContainsKey("piorname"))
            {
                foreach (string piorName in condition.ConditionProperty.GetProperty("piorname").Split(new char[] { '|' }))
                {
                    if (PiorService.ContainsKey(project, piorName.Trim()))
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
