/*
 * Gives a module file function its in-use status, which depends on the project's APIOutputType
 * option. In InitMode only functions marked with initmode metadata can be Locked, and every other
 * state collapses to Unused; other modes return the stored value.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ModuleFileFunctionItem : FileFunctionItem
    {
        public ModuleFileFunctionItem()
            : base(null, ItemType.ModuleFileFunction)
        {

        }
        public ModuleFileFunctionItem(IProject project)
            : base(project, ItemType.ModuleFileFunction)
        {
        }


        /// <summary>
        /// Module function's inuse status
        /// </summary>
        [PropertyServiceHandler(true)]
        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                ApiOutputType apiOutputType = OptionsService.GetOptions(Project).GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default);

                if (apiOutputType == ApiOutputType.InitMode)
                {
                    // Example: stored inuse Checked with initmode present still yields Unused, and
                    // stored Locked without initmode also yields Unused. Only both together give
                    // Locked.
                    if (ContainsMetadata("initmode"))
                    {
                        FunctionItemInuseStatus inuse = GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                        if (inuse == FunctionItemInuseStatus.Locked)
                            return FunctionItemInuseStatus.Locked;
                    }
                    return FunctionItemInuseStatus.Unused;
                }
                else
                {
                    // Outside InitMode the stored status is returned unchanged, or Unused when it
                    // is absent.
                    return GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                }
            }
        }
    }
}
