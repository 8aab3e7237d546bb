/*
 * Decides whether an item type is available for a given project. It matches the project's
 * descriptor name against the list of names in the condition's project property.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class UsingProjectExtensionPoint : IConditionExtensionPoint
    {
        public bool IsValid(object caller, IConditionExtension condition)
        {
            // A caller that is not an IProject always fails the condition.
            IProject project = caller as IProject;
            if (project != null)
            {
                ProjectDescriptor projectDescriptor = ProjectDescriptorService.GetProjectDescriptor(project);
                // The property is split on '|' and each entry is trimmed before the exact,
                // case-sensitive comparison. For example, "A | B" accepts projects named A or B
                // but not a.
                string[] ps = condition.ConditionProperty.GetProperty("project").Split('|');
                foreach (string str in ps)
                {
                    if (projectDescriptor.Name == str.Trim())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
