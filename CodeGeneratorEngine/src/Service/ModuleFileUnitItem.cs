/*
 * Works out the in-use status of a file unit inside a module from the project's APIOutputType
 * option. In InitMode the unit is derived from its function and channel children; in any other
 * mode it is the stored inuse metadata.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ModuleFileUnitItem : FileUnitItem
    {
        public ModuleFileUnitItem()
            : base(null, ItemType.ModuleFileUnit)
        {

        }
        public ModuleFileUnitItem(IProject project)
            : base(project, ItemType.ModuleFileUnit)
        {
        }

        [PropertyServiceHandler(true)]
        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                ApiOutputType apiOutputType = OptionsService.GetOptions(Project).GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default);
                // In InitMode the unit is Locked when any ModuleFileFunctionItem or
                // ModuleFileChannelItem child reports Locked through its own Inuse. A channel
                // child in turn checks its functions, so a locked function two levels down still
                // locks the unit. Anything else, including no children at all, gives Unused.
                if (apiOutputType == ApiOutputType.InitMode)
                {
                    foreach (IProjectItem item in this.ProjectItems)
                    {
                        if(item is ModuleFileFunctionItem)
                        {
                            if (((ModuleFileFunctionItem)item).Inuse == FunctionItemInuseStatus.Locked)
                            {
                                return FunctionItemInuseStatus.Locked;
                            }
                        }
                        else if(item is ModuleFileChannelItem)
                        {
                            if (((ModuleFileChannelItem)item).Inuse == FunctionItemInuseStatus.Locked)
                            {
                                return FunctionItemInuseStatus.Locked;
                            }
                        }
                    }
                    return FunctionItemInuseStatus.Unused;
                }
                else
                {
                    // Outside InitMode the stored value is returned, defaulting to Unused.
                    return GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                }
            }

        }
    }
}
