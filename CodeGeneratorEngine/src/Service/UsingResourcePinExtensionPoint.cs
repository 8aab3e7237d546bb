/*
 * Add-in condition that holds when the caller is an IProject and PinService knows at least one of
 * the '|'-separated pin names in the condition's "pinname" property for that project.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 实现接口
    /// <seealso cref="IConditionExtensionPoint"/>
    /// <seealso cref="UsingEnvironmentExtensionPoint"/>
    /// </summary>
    internal class UsingResourcePinExtensionPoint : IConditionExtensionPoint
    {
        // Methods

        #region IConditionExtensionPoint member

        public bool IsValid(object caller, IConditionExtension condition)
        {
            IProject project = caller as IProject;
            // A caller that is not a project, or a condition without "pinname", evaluates to
            // false.
            if (project != null && condition.ConditionProperty.ContainsKey("pinname"))
            {
                // Names are not trimmed here, unlike the environment condition, so "A | B" looks
                // up "A " and " B".
                string[] pinNames = condition.ConditionProperty.GetProperty("pinname").Split(new char[] { '|' });
                // Split returns at least one element, so this check always passes.
                if (pinNames.Count() > 0)
                {
                    foreach (var pinName in pinNames)
                    {
                        // The first pin found ends the search with true.
                        if (PinService.ContainPin(pinName, project))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
