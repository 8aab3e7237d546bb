/*
 * Represents a module's group of files, available only under the condition that
 * UsingProjectExtensionPoint evaluates. Its in-use status is the stored inuse metadata, except
 * that in InitMode anything other than Locked reads as Unused. ModuleFileItem children mirror this
 * value in InitMode and set it through the FilesItem setter.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    [SupportConditions(typeof(UsingProjectExtensionPoint))]
    [Serializable]
    [ItemSupport(typeof(Template))]
    public class ModuleFilesItem : FilesItem
    {
        public ModuleFilesItem()
            : base(null, ItemType.ModuleFiles)
        {

        }
        public ModuleFilesItem(IProject project)
            : base(project, ItemType.ModuleFiles)
        {
        }

        /// <summary>
        /// Module files' inuse status
        /// </summary>
        /// <returns></returns>
        [PropertyServiceHandler(true)]
        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                ApiOutputType apiOutputType = OptionsService.GetOptions(Project).GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default);

                if (apiOutputType == ApiOutputType.InitMode)
                {
                    // Example: in InitMode a stored Checked returns Unused while a stored Locked
                    // returns Locked, so the files in this group can only be Locked or Unused in
                    // that mode.
                    FunctionItemInuseStatus inuse = GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                    if (inuse == FunctionItemInuseStatus.Locked)
                        return FunctionItemInuseStatus.Locked;
                    else
                        return FunctionItemInuseStatus.Unused;
                }
                else
                {
                    // Other output modes return the stored status, or Unused when it is missing.
                    return GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                }
            }
        }

        
    }
}
