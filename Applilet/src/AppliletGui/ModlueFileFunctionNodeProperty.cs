using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    internal class ModlueFileFunctionNodeProperty : FileFunctionNodeProperty
    {
        public ModlueFileFunctionNodeProperty(FileFunctionNode fileFunctionNode, FileFunctionItem fileFunctionItem)
            : base(fileFunctionNode, fileFunctionItem)
        {
        }

        protected override void FilterProperties(PropertyDescriptorCollection globalizedProps)
        {
            base.FilterProperties(globalizedProps);

            foreach (PropertyDescriptor item in globalizedProps)
            {
                if (item is LocalizedPropertyDescriptor)
                {
                    var pd = item as LocalizedPropertyDescriptor;
                    // The check is stored as a delegate, so the option value and the item's Inuse
                    // and IntHandler are read whenever it is invoked, not when the properties were
                    // filtered.
                    if (pd.Name == "Inuse")
                    {
                        //if api output type is batchFile, the inuse column can not be selected.
                        pd.CheckReadOnly = () =>
                            {
                                //if the api output type select batchfile,inuse property won't be edited
                                if (OptionsService.GetOptions(
                                    fileFunctionItem.Project).GetData<ApiOutputType>(
                                    "APIOutputType", ApiOutputType.File)
                                    == ApiOutputType.YaFilePerFunction)
                                    return true;
                                //if status is MandatoryOnPhysicalPowerOn or the function is an interrupt handler, the inuse column can not be selected.
                                if (fileFunctionItem.Inuse == FunctionItemInuseStatus.MandatoryOnPhysicalPowerOn
                                    || fileFunctionItem.IntHandler)
                                    return true;
                                // When the APIOutputType option is unset, it defaults to File, so
                                // only the status and handler checks apply.
                                return false;
                            };
                    }
                }
            }
        }
    }
}
