/*
 * Add-in condition that holds when the workbench's current RunEnvironment, by name, equals one of
 * the '|'-separated names in the condition's "environment" property.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 实现接口
    /// <seealso cref="IConditionExtensionPoint"/>
    /// </summary>
    internal class UsingEnvironmentExtensionPoint : IConditionExtensionPoint
    {
        // Methods
        #region IConditionExtensionPoint member

        public bool IsValid(object caller, IConditionExtension condition)
        {
            RunEnvironment environment = WorkBenchSingleton.Singleton.RunEnvironment;
            // Each name is trimmed before the case-sensitive comparison, e.g. "A | B" tests
            // against "A" and "B".
            foreach (string e in condition.ConditionProperty.GetProperty("environment").Split(new char[] { '|' }))
            {
                if (environment.ToString() == e.Trim())
                {
                    return true;
                }
            }
            // No matching name means false.
            return false;
        }
        #endregion
    }

}
