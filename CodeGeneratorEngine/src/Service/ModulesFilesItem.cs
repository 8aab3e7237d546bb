/*
 * A container project item for module file groups, available under the UsingProjectExtensionPoint
 * condition. It adds no behaviour beyond its item type.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    [SupportConditions(typeof(UsingProjectExtensionPoint))]
    [Serializable]
    [ItemSupport(typeof(Template))]
    public class ModulesFilesItem : AbstractProjectItem
    {
        public ModulesFilesItem()
            : base(null, ItemType.ModulesFiles)
        {
        }
        public ModulesFilesItem(IProject project)
            : base(project, ItemType.ModulesFiles)
        {
        }

        /// <summary>
        /// Activation does nothing for this item.
        /// </summary>
        public override void Active()
        { 
            
        }
    }
}
