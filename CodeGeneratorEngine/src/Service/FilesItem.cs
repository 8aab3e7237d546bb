/*
 * Top-level container of file items for one module, or for the common files when no "moduleguid"
 * key exists. Its Inuse setter derives the status from its child files with the same
 * Locked-over-Checked-over-Unused rule as FileItem and FileUnitItem. It forwards to no parent, so
 * the upward propagation ends here. Its status is saved in and restored from the item memo.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{    
    public class FilesItem: AbstractProjectItem
    {
        public FilesItem(IProject project, ItemType itemType)
            : base(project, itemType)
        {
            ;
        }

        public override void Active()
        {
            ;
        }

        /// <summary>
        /// Returns "common" when the item has no "moduleguid" metadata.
        /// </summary>
        public string ModuleGuid
        {
            get
            {
                return GetMetadata("moduleguid", "common");
            }
        }

        /// <summary>
        /// A value of Locked is kept. Checked is raised to Locked if any child file is Locked.
        /// Otherwise the strongest child status wins, or Unused for an empty list. For example,
        /// children [Unused, Checked] with value Unused store Checked.
        /// </summary>
        public virtual FunctionItemInuseStatus Inuse
        {
            get
            {
                return GetMetadata("inuse", FunctionItemInuseStatus.Unused);
            }
            set
            {
                FunctionItemInuseStatus tempValue = FunctionItemInuseStatus.Unused;
                if (value == FunctionItemInuseStatus.Locked)
                {
                    tempValue = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked)
                {
                    bool containsLocked = false;

                    foreach (IProjectItem item in ProjectItems)
                    {
                        if (item.GetMetadata("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked)
                        {
                            containsLocked = true;
                            break;
                        }
                    }

                    if (containsLocked)
                    {
                        tempValue = FunctionItemInuseStatus.Locked;
                    }
                    else
                    {
                        tempValue = FunctionItemInuseStatus.Checked;
                    }
                }
                else
                {
                    bool containsLocked = false;
                    bool containsChecked = false;

                    foreach (IProjectItem item in ProjectItems)
                    {
                        FunctionItemInuseStatus status = item.GetMetadata("inuse", FunctionItemInuseStatus.Unused);

                        if (status == FunctionItemInuseStatus.Locked)
                        {
                            containsLocked = true;
                            break;
                        }
                        else if (status == FunctionItemInuseStatus.Checked)
                        {
                            containsChecked = true;
                        }
                    }

                    if (containsLocked)
                    {
                        tempValue = FunctionItemInuseStatus.Locked;
                    }
                    else if (containsChecked)
                    {
                        tempValue = FunctionItemInuseStatus.Checked;
                    }
                    else
                    {
                        tempValue = FunctionItemInuseStatus.Unused;
                    }
                }

                // The status is only stored; nothing is forwarded further and the project is not
                // marked dirty.
                SetMetadata("inuse", tempValue);
            }
        }

        protected override SerializableData GetItemMemo()
        {
            SerializableData itemMemo = base.GetItemMemo();
            itemMemo.SetData("inuse", this.GetMetadata("inuse", FunctionItemInuseStatus.Unused));
            return itemMemo;
        }

        /// <summary>
        /// Only a memo that contains "inuse" changes the status, and it is written without
        /// recomputing from the children; the base memo is applied afterwards.
        /// </summary>
        protected override void SetItemMemo(SerializableData memo)
        {
            if (memo.ContainsData("inuse"))
            {
                this.SetMetadata("inuse", memo.GetData("inuse", FunctionItemInuseStatus.Unused));
            }

            base.SetItemMemo(memo);
        }
    }
}
