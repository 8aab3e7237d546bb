/*
 * Builds a ProjectDescriptor for each project-type extension node; the node's sub items are not
 * used, and the condition check is always true.
 */
#region

using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class ProjectExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition
        {
            get { return true; }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new ProjectDescriptor(extension);
        }
    }
}
