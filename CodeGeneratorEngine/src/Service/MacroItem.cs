/*
 * Macro entry holding an error status and an in-use status as metadata. Both setters mark the
 * project dirty only when the stored value changes, and both values are saved to and restored from
 * the item memo. Unlike the file items, the in-use status here is neither derived from children
 * nor forwarded to a parent.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroItem : CodeGeneratorItemBase
    {
        //////////////////////////////////////////////////////////////////////
        // Constructor
        //////////////////////////////////////////////////////////////////////
        public MacroItem(IProject project, ItemType itemType) : base(project, itemType)
        {
            ;
        }

        public virtual void ShowDefault()
        {
            ;
        }

        /// <summary>
        /// Returns the "channel" metadata, or the item's own ItemId when that key is absent.
        /// </summary>
        public virtual string Channel
        {
            get
            {
                return GetMetadata("channel", ItemId);
            }
        }

        public virtual MacroErrorStatus Error
        {
            get
            {
                return GetMetadata("error", MacroErrorStatus.NoError);
            }
            // Compares against the stored value before writing, so assigning the current value
            // leaves Project.IsDirty as it was; the same holds for Inuse below.
            set
            {
                // Save Project Dirty
                if( value != GetMetadata("error", MacroErrorStatus.NoError) )
                {
                    Project.IsDirty = true;
                }

                SetMetadata("error", value);
            }
        }

        public virtual MacroInuseStatus Inuse
        {
            get
            {
                return GetMetadata("inuse", MacroInuseStatus.Unused);
            }
            set
            {
                // Save Project Dirty
                if( value != GetMetadata("inuse", MacroInuseStatus.Unused) )
                {
                    Project.IsDirty = true;
                }

                SetMetadata("inuse", value);
            }
        }

        /////////////////////////////////////////////////////////////
        // Save memo
        /////////////////////////////////////////////////////////////
        protected override SerializableData GetItemMemo()
        {
            SerializableData itemMemo = base.GetItemMemo();
            itemMemo.SetData("error", this.GetMetadata("error", MacroErrorStatus.NoError));
            itemMemo.SetData("inuse", this.GetMetadata("inuse", MacroInuseStatus.Unused));
            return itemMemo;
        }

        /// <summary>
        /// Restoring writes metadata directly and bypasses the setters, so loading a memo does not
        /// mark the project dirty; keys missing from the memo keep their current values.
        /// </summary>
        protected override void SetItemMemo(SerializableData memo)
        {
            if (memo.ContainsData("error"))
            {
                this.SetMetadata("error", memo.GetData("error", MacroErrorStatus.NoError));
            }
            
            if (memo.ContainsData("inuse"))
            {
                this.SetMetadata("inuse", memo.GetData("inuse", MacroInuseStatus.Unused));
            }

            base.SetItemMemo(memo);
        }
    }
}
