/*
 * Represents a channel entry that sits under a module in conventional projects. To show its
 * default view, it climbs the item tree to the enclosing Module item and reads that item's
 * moduleguid metadata. It then resolves the module descriptor and passes itself to the module's
 * control, but only if that control implements ISupportShowDefault. Its Channel value comes from
 * the channel metadata, with the item id as the fallback.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    [SupportProject(typeof(ConventionalProject))]
    public class ModuleChannelItem : MacroItem
    {
        public ModuleChannelItem()
            : base(null, ItemType.ModuleChannel)
        {

        }
        public ModuleChannelItem(IProject project)
            : base(project,ItemType.ModuleChannel)
        {
        }

        public override void ShowDefault()
        {
            // Any missing link ends the call quietly: a null ancestor, an empty moduleguid, an
            // unknown module, or a control without ISupportShowDefault.
            IProjectItem topModuleProjectItem = GetTopModuleProjectItem();
            if (topModuleProjectItem != null)
            {
                string moduleGuid = topModuleProjectItem.GetMetadata<string>("moduleguid", string.Empty);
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
       
        /// <summary>
        /// Returns the nearest ancestor item of type ItemType.Module
        /// </summary>
        /// <returns></returns>
        private IProjectItem GetTopModuleProjectItem()
        {
            // The search starts at the parent, so this channel item is never tested. The loop
            // stops before it tests the topmost item, so when no Module sits below the root, the
            // root is returned whatever its type.
            IProjectItem item = ParentItem;
            for (; item.ParentItem != null; item = item.ParentItem)
            {
                if (item.ItemType == ItemType.Module)
                    return item;
            }
            return item;
        }

         /// <summary>
        ///Channel string
        /// </summary>
        [PropertyServiceHandler(true)]
        public override string Channel
        {
            // Reads the channel metadata; an item without it reports its own ItemId as the
            // channel.
            get { return GetMetadata<string>("channel", ItemId); }
        }
        
    }
}
