/*
 * Represents one module in a conventional project. It exposes the module's GUID from metadata, and
 * on ShowDefault it resolves that GUID to a module descriptor. It then asks the descriptor's
 * control to show its default view for this item, if the control implements ISupportShowDefault.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    [SupportProject(typeof(ConventionalProject))]
    [Serializable]
    [ItemSupport(typeof(ModuleChannelItem))]
    [ItemSupport(typeof(ModuleFilesItem))]
    [ItemSupport(typeof(ModulesFilesItem))]
    [ItemSupport(typeof(Template))]
    public class ModuleItem : MacroItem
    {
        public ModuleItem()
            : base(null,ItemType.Module)
        {

        }
        public ModuleItem(IProject project)
            : base(project, ItemType.Module)
        {
        }

        /// <summary>
        ///Module GUID
        /// </summary>
        [PropertyServiceHandler(true)]
        public string ModuleGuid
        {
            // Falls back to the item's own ItemId when no moduleguid metadata is stored.
            get { return GetMetadata<string>("moduleguid", ItemId); }
        }


        public override void ShowDefault()
        {
            // Unlike ModuleGuid, this reads moduleguid with an empty default. An item without that
            // metadata therefore shows nothing, instead of looking up its ItemId.
            string moduleGuid = this.GetMetadata<string>("moduleguid", string.Empty);
            if (!string.IsNullOrEmpty(moduleGuid))
            {
                ModuleDescriptor module = ModuleDescriptorService.GetModules(Project).GetModule(moduleGuid);
                if (module != null)
                {
                    ISupportShowDefault defo = module.ModuleControl as ISupportShowDefault;
                    if (defo != null)
                    {
                        defo.ShowDefault(this);
                    }
                }
            }
        }
    }
}
