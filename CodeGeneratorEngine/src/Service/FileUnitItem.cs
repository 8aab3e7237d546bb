/*
 * Groups function items beneath a file and carries an in-use status derived from them. Setting
 * Inuse recomputes the status from the children, ranking Locked over Checked over Unused, stores
 * it and forwards it to a FileItem parent, which repeats the same derivation one level up. Only
 * the in-use status is written to and read back from the item memo.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FileUnitItem : CodeGeneratorItemBase
    {
        //////////////////////////////////////////////////////////////////////
        // Constructor
        //////////////////////////////////////////////////////////////////////
        public FileUnitItem(IProject project, ItemType itemType) : base(project, itemType)
        {
            ;
        }

        //////////////////////////////////////////////////////////////////////
        // Public method
        //////////////////////////////////////////////////////////////////////
        public override void Active()
        {
            ;
        }

        /// <summary>
        /// A value of Locked stays Locked. Checked becomes Locked if any child is Locked. Anything
        /// else takes the strongest child status, or Unused when there are no children.
        /// Project.IsDirty is not touched here.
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
                    // For example, a child function set to Unused forwards Unused here; if another
                    // child is still Checked, the unit remains Checked.
                    bool containsLocked = false;
                    bool containsChecked = false;

                    foreach (IProjectItem item in ProjectItems)
                    {
                        FunctionItemInuseStatus status = item.GetMetadata("inuse", FunctionItemInuseStatus.Unused);

                        if (status == FunctionItemInuseStatus.Locked)
                        {
                            containsLocked = true;
                            // Locked dominates, so later children cannot change the result and the
                            // loop stops.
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

                // Stored before forwarding, so the parent FileItem's scan of its children reads
                // this unit's new status.
                SetMetadata("inuse", tempValue);

                if (ParentItem is FileItem)
                {
                    ((FileItem)ParentItem).Inuse = tempValue;
                }
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Functions for save data
        /////////////////////////////////////////////////////////////////////
        protected override SerializableData GetItemMemo()
        {
            SerializableData itemMemo = base.GetItemMemo();
            itemMemo.SetData("inuse", this.GetMetadata("inuse", FunctionItemInuseStatus.Unused));
            return itemMemo;
        }

        /// <summary>
        /// Restores "inuse" directly into metadata only when the memo has it, skipping the
        /// derivation and the parent update, then applies the base memo.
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
