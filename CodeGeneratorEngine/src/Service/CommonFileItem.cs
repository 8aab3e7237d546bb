/*
 * A common-file node whose in-use status is normally derived from its children and whose
 * visibility can be forced off by a compatibility option. The Inuse getter lets a Locked or
 * Checked child override the node's own stored value. The setter only stores the value, without
 * passing it on or marking the project dirty.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CommonFileItem : FileItem
    {
        public CommonFileItem():base(null,ItemType.CommonFile)
        {
        }

        public CommonFileItem(IProject project)
            : base(project, ItemType.CommonFile)
        {
        }

        public override bool Visible
        {
            get
            {
                // When the compatibility option is Enable and the item has the fithide attribute,
                // the item is hidden whatever its "visible" metadata says. With the default
                // Disable, the metadata decides.
                if (OptionsService.GetOptions(Project).GetData<FitCompatibilityMode>(OptionsService.KeyWord_FitCompatibilityMode, FitCompatibilityMode.Disable) == FitCompatibilityMode.Enable && HasFithideAttribute)
                    return false;

                return this.GetMetadata<bool>("visible", true);
            }
        }

        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                

                bool existslocked = false;
                bool existschecked = false;
                // Child states take precedence. Any Locked child gives Locked, otherwise any
                // Checked child gives Checked. For example, children {Unused, Checked} report
                // Checked even if this node stores Unused.
                foreach (IProjectItem item in this.ProjectItems)
                {
                    FunctionItemInuseStatus status = item.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                    if (status == FunctionItemInuseStatus.Locked)
                    {
                        existslocked = true;
                        break;
                    }
                    else if (status == FunctionItemInuseStatus.Checked)
                    {
                        existschecked = true;
                    }
                }
                if (existslocked)
                {
                    return FunctionItemInuseStatus.Locked;
                }
                else if (existschecked)
                {
                    return FunctionItemInuseStatus.Checked;
                }

                // The node's own stored value counts only when every child is Unused or there are
                // no children.
                return this.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
            }

            set
            {                
                // A later read can still return a child-derived value that differs from what was
                // just stored.
                SetMetadata<FunctionItemInuseStatus>("inuse", value);

            }
        }
    }
}
