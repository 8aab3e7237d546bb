/*
 * Holds the saved state of one pane inside a dock pane group and converts it to and from a
 * SerializableData memo. GetMemo writes seven keyed entries into a fresh memo, and SetMemo reads
 * the same seven keys back, each falling back to the field's current value. DockAreaPaneInfo
 * stores each of these memos under the pane's InternalId, and restores panes by creating a new
 * instance and calling SetMemo on it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using CodeGeneratorEngine.Service;
    
    /// <summary>
    /// Saved state of one pane inside a pane group: visibility, size, flyout size, pin state and
    /// whether it is shown as a tabbed document.
    /// </summary>
    public class DockableControlPaneInfo : IMemoCapable
    {
        /// <summary>
        /// Doubles as the key under which the owning group stores this pane's memo, besides being
        /// written inside the memo itself.
        /// </summary>
        private string internalId = String.Empty;
        
        private bool closed = false;
        
        private Size size = new Size(0, 0);
        
        private bool isMdiChild = false;
        
        /// <summary>
        /// Kept separate from size, so the pane's docked and flyout dimensions round-trip
        /// independently.
        /// </summary>
        private Size flyoutSize = new Size(0, 0);
        
        private bool pinned = false;
        
        /// <summary>
        /// Held as a plain string; nothing in this class checks what it names.
        /// </summary>
        private string typeClass = String.Empty;
        
        public string InternalId
        {
            set
            {
                internalId = value;
            }
            
            get
            {
                return internalId;
            }
        }
        
        public bool Closed
        {
            set
            {
                closed = value;
            }
            
            get
            {
                return closed;
            }
        }
        
        public Size Size
        {
            set
            {
                size = value;
            }
            
            get
            {
                return size;
            }
        }
        
        public bool IsMdiChild
        {
            set
            {
                isMdiChild = value;
            }
            
            get
            {
                return isMdiChild;
            }
        }
        
        public Size FlyoutSize
        {
            set
            {
                flyoutSize = value;
            }
            
            get
            {
                return flyoutSize;
            }
        }
        
        public bool Pinned
        {
            set
            {
                pinned = value;
            }
            
            get
            {
                return pinned;
            }
        }
        
        public string TypeClass
        {
            set
            {
                typeClass = value;
            }
            
            get
            {
                return typeClass;
            }
        }
        
        /// <summary>
        /// Key names are the persisted format; changing them breaks reading layouts saved earlier.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            // Storing the id inside the memo lets SetMemo restore it without knowing the key the
            // parent used.
            memo.SetData<string>("InternalId", InternalId);
            memo.SetData<bool>("Closed", Closed);
            memo.SetData<Size>("Size", Size);
            memo.SetData<bool>("IsMdiChild", IsMdiChild);
            memo.SetData<Size>("FlyoutSize", FlyoutSize);
            memo.SetData<bool>("Pinned", Pinned);
            memo.SetData<string>("TypeClass", TypeClass);
            // A new memo is built on each call, so the caller can attach it to a parent without
            // sharing it with other panes.
            return memo;
        }
        
        /// <summary>
        /// Absent keys leave the field as it is, so a fresh instance keeps the constructor
        /// defaults: empty id, zero sizes, false flags.
        /// </summary>
        public void SetMemo(SerializableData memo)
        {
            // Each key is read on its own, so a partial memo updates only what it holds: a fresh
            // instance given a memo with just Pinned set to true ends with Pinned true and every
            // other field at its default.
            InternalId = memo.GetData<string>("InternalId", InternalId);
            Closed = memo.GetData<bool>("Closed", Closed);
            Size = memo.GetData<Size>("Size", Size);
            IsMdiChild = memo.GetData<bool>("IsMdiChild", IsMdiChild);
            FlyoutSize = memo.GetData<Size>("FlyoutSize", FlyoutSize);
            Pinned = memo.GetData<bool>("Pinned", Pinned);
            TypeClass = memo.GetData<string>("TypeClass", TypeClass);
        }
    }
}
