/*
 * Sets the in-use status of a common-file function, the leaf of the roll-up chain. It stores the
 * value, marks the project dirty when the value changed, and forwards the raw value to the parent
 * node so that node can recompute.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CommonFileFunctionItem : FileFunctionItem
    {
        public CommonFileFunctionItem():base(null,ItemType.CommonFileFunction)
        {
        }

        public CommonFileFunctionItem(IProject project)
            : base(project, ItemType.CommonFileFunction)
        {

        }

        public override FunctionItemInuseStatus Inuse
        {
            set
            {
                // This comparison must run before SetMetadata. If it ran after, the old value
                // would already be overwritten and no change would be detected.
                if (value != this.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused))
                {
                    this.Project.IsDirty = true;
                }

                SetMetadata<FunctionItemInuseStatus>("inuse", value);

                // The unmodified value is forwarded. The parent file unit or channel combines it
                // with its other children's states.
                if (ParentItem is FileUnitItem)
                {
                    ((FileUnitItem)ParentItem).Inuse = value;
                }
                else if (ParentItem is FileChannelItem)
                {
                    ((FileChannelItem)ParentItem).Inuse = value;
                }

            }
        }
    }
}
