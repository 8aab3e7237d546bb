/*
 * Works out the in-use status of a file channel inside a module, switching on the project's
 * APIOutputType option. In InitMode the status is derived from the child function items; in any
 * other mode the stored inuse metadata is returned.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ModuleFileChannelItem : FileChannelItem
    {
        public ModuleFileChannelItem()
            : base(null, ItemType.ModuleFileChannel)
        {

        }
        public ModuleFileChannelItem(IProject project)
            : base(project, ItemType.ModuleFileChannel)
        {
        }

        [PropertyServiceHandler(true)]
        public override FunctionItemInuseStatus Inuse
        {
            get 
            {
                ApiOutputType apiOutputType = OptionsService.GetOptions(Project).GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default);


                // In InitMode the channel is Locked as soon as any ModuleFileFunctionItem child
                // reports Locked through its own Inuse, which applies the initmode rule. Other
                // child types are ignored and Checked never comes out, so no children or no locked
                // child gives Unused.
                if (apiOutputType == ApiOutputType.InitMode)
                {
                    foreach (IProjectItem item in this.ProjectItems)
                    {
                        if (item is ModuleFileFunctionItem)
                        {
                            if (((ModuleFileFunctionItem)item).Inuse == FunctionItemInuseStatus.Locked)
                            {
                                return FunctionItemInuseStatus.Locked;
                            }

                        }
                    }
                    return FunctionItemInuseStatus.Unused;
                }
                else
                {
                    // Other output modes return the stored value, which defaults to Unused when no
                    // inuse metadata exists.
                    return GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                }
            }

        }
        
    }
}
