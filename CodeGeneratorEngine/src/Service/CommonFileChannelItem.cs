/*
 * Stores a rolled-up in-use status on a common-file channel node and passes it up to a parent file
 * unit. The setter combines the requested value with the "inuse" metadata of each child. A Locked
 * request is kept as Locked. A Checked request becomes Locked when any child is Locked. Any other
 * request is decided by the children alone. The result is written to this node's own "inuse"
 * metadata and then assigned to the parent's Inuse, so the parent runs its own roll-up.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CommonFileChannelItem : FileChannelItem
    {
        public CommonFileChannelItem():base(null,ItemType.CommonFileChannel)
        {
        }

        public CommonFileChannelItem(IProject project)
            : base(project, ItemType.CommonFileChannel)
        {
        }

        /// <summary>
        /// Only the setter is overridden here, so reading Inuse uses the base implementation.
        /// </summary>
        public override FunctionItemInuseStatus Inuse
        {
            set
            {
                FunctionItemInuseStatus v = FunctionItemInuseStatus.Unused;

                // A Locked request is stored as it is, without looking at the children.
                if (value == FunctionItemInuseStatus.Locked)
                {
                    v = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked)
                {
                    // A Checked request is raised to Locked if any child is Locked. For example, a
                    // Checked request with children {Checked, Locked} stores Locked.
                    bool existslocked = false;
                    foreach (IProjectItem item in this.ProjectItems)
                    {
                        if (item.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked)
                        {
                            existslocked = true;
                            break;
                        }
                    }
                    if (existslocked)
                    {
                        v = FunctionItemInuseStatus.Locked;
                    }
                    else
                    {
                        v = FunctionItemInuseStatus.Checked;
                    }
                }
                else
                {
                    // For an Unused request the children decide. Children {Unused, Checked} give
                    // Checked, and having no children gives Unused. The loop stops at the first
                    // Locked child because no state ranks above it.
                    bool existslocked = false;
                    bool existschecked = false;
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
                        v = FunctionItemInuseStatus.Locked;
                    }
                    else if (existschecked)
                    {
                        v = FunctionItemInuseStatus.Checked;
                    }
                    else
                    {
                        v = FunctionItemInuseStatus.Unused;
                    }
                }


                // The value goes under the same "inuse" key that parent nodes read from their
                // children, so the parent's roll-up sees this result.
                SetMetadata<FunctionItemInuseStatus>("inuse", v);

                // The value is passed upward only when the parent is a FileUnitItem. Any other
                // kind of parent is not updated from here.
                if (this.ParentItem is FileUnitItem)
                {
                    ((FileUnitItem)this.ParentItem).Inuse = v;
                }
            }
        }

    }
}
