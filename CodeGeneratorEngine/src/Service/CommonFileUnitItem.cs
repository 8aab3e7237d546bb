/*
 * Rolls up in-use status for a common file unit using the same rules as the channel node. The
 * result is stored in this node's "inuse" metadata and is not passed to any parent, so this node
 * ends the chain that function and channel items start.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CommonFileUnitItem : FileUnitItem
    {
        /// <summary>
        /// Both constructors tag the item as ItemType.ModuleFileUnit, so lookups keyed by item
        /// type, such as the assistant lists in ProjectItemAssistants, treat it as that type.
        /// </summary>
        public CommonFileUnitItem():base(null,ItemType.ModuleFileUnit)
        {
        }

        public CommonFileUnitItem(IProject project)
            : base(project, ItemType.ModuleFileUnit)
        {

        }

        public override FunctionItemInuseStatus Inuse
        {
            set
            {
                FunctionItemInuseStatus v = FunctionItemInuseStatus.Unused;

                // A Locked request is stored without checking the children.
                if (value == FunctionItemInuseStatus.Locked)
                {
                    v = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked)
                {
                    // A Checked request becomes Locked when any child is Locked, and stays Checked
                    // otherwise.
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
                    // For an Unused request the children decide. Children {Checked, Unused} give
                    // Checked, so one child turning Unused cannot clear the unit while a sibling
                    // is still Checked. All Unused, or no children, gives Unused.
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


                // Unlike the channel item, nothing is forwarded to a parent after storing.
                SetMetadata<FunctionItemInuseStatus>("inuse", v);
            }
        }
    }
}
