/*
 * Top-level container item for modules, available under the UsingProjectExtensionPoint condition.
 * It carries only its item type and adds no behaviour of its own.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    [SupportConditions(typeof(UsingProjectExtensionPoint))]
    [Serializable]
    [ItemSupport(typeof(ModuleItem))]
    [ItemSupport(typeof(ModuleFilesItem))]
    [ItemSupport(typeof(ModulesFilesItem))]
    [ItemSupport(typeof(Template))]
    public class ModulesItem:AbstractProjectItem
    {
        
        public ModulesItem()
            : base(null, ItemType.Modules)
        {
        }
        public ModulesItem(IProject project)
            : base(project, ItemType.Modules)
        {
        }

        /// <summary>
        /// Activation is a no-op for the modules container.
        /// </summary>
        public override void Active()
        {
            
        }
    }
}
