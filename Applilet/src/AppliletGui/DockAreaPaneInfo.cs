/*
 * Records the state of one dock area pane: its id, dock location, closed flag, size, floating
 * position, child pane style and count, selected tab, and its dockable control panes. GetMemo
 * writes each value under a fixed key and nests one memo per control pane, keyed by that pane's
 * InternalId. SetMemo reads the same keys back and rebuilds the control panes. InternalIdProperty
 * gives reflection access to the non-public InternalId property of DockablePaneBase.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win;

    using CodeGeneratorEngine.Service;

    public class DockAreaPaneInfo : IMemoCapable
    {
        /// <summary>
        /// Shared by all instances and filled on first use of InternalIdProperty.
        /// </summary>
        private static PropertyInfo internalIdProperty;

        /// <summary>
        /// Serves as this pane's key inside the "DockAreaPanes" memo of AmbienceInformation.
        /// </summary>
        private string internalId = string.Empty;

        private string dockLocaction = string.Empty;

        private bool closed = false;

        /// <summary>
        /// A zero size and a zero floating position are the values kept when a memo lacks these
        /// keys.
        /// </summary>
        private Size size = new Size(0, 0);

        private Point floatingLoaction = new Point(0, 0);

        private string childPaneStyle = string.Empty;

        private int childPaneCount = 0;

        private int selecetedTabIndex = 0;

        private List<DockableControlPaneInfo> dockableControlPaneInfos = new List<DockableControlPaneInfo>();

        public static PropertyInfo InternalIdProperty
        {
            get
            {
                if(internalIdProperty == null)
                {
                    // The lookup runs once and is cached. If DockablePaneBase has no such
                    // non-public instance property, the field stays null and the lookup runs again
                    // on the next access.
                    internalIdProperty = typeof(DockablePaneBase).GetProperty("InternalId", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod);
                }
                return internalIdProperty;
            }
        }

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

        public string DockLocaction
        {
            set
            {
                dockLocaction = value;
            }

            get
            {
                return dockLocaction;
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

        public Point FloatingLoaction
        {
            set
            {
                floatingLoaction = value;
            }

            get
            {
                return floatingLoaction;
            }
        }

        public string ChildPaneStyle
        {
            set
            {
                childPaneStyle = value;
            }

            get
            {
                return childPaneStyle;
            }
        }

        public int ChildPaneCount
        {
            set
            {
                childPaneCount = value;
            }

            get
            {
                return childPaneCount;
            }
        }

        public int SelecetedTabIndex
        {
            set
            {
                selecetedTabIndex = value;
            }

            get
            {
                return selecetedTabIndex;
            }
        }

        /// <summary>
        /// Unlike the list in AmbienceInformation, this one can be replaced; SetMemo adds to
        /// whichever list is current at that time.
        /// </summary>
        public List<DockableControlPaneInfo> DockableControlPaneInfos
        {
            get
            {
                return dockableControlPaneInfos;
            }

            set
            {
                dockableControlPaneInfos = value;
            }
        }

        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            // The key strings keep the property names' spellings, and stored layouts are read back
            // by these exact keys, so renaming a key would leave saved values unread.
            memo.SetData<string>("InternalId", InternalId);
            memo.SetData<string>("DockLocaction", DockLocaction);
            memo.SetData<bool>("Closed", Closed);
            memo.SetData<Size>("Size", Size);
            memo.SetData<Point>("FloatingLoaction", FloatingLoaction);
            memo.SetData<string>("ChildPaneStyle", ChildPaneStyle);
            memo.SetData<int>("ChildPaneCount", ChildPaneCount);
            memo.SetData<int>("SelecetedTabIndex", SelecetedTabIndex);
            SerializableData dockableControlPaneInfosMemo = new SerializableData();
            memo.SetData<SerializableData>("DockableControlPane", dockableControlPaneInfosMemo);
            foreach(DockableControlPaneInfo dockableControlPaneInfo in DockableControlPaneInfos)
            {
                // Child panes are keyed by InternalId, so two children with the same id are
                // written under the same key.
                dockableControlPaneInfosMemo.SetData<SerializableData>(dockableControlPaneInfo.InternalId, dockableControlPaneInfo.GetMemo());
            }
            return memo;
        }

        public void SetMemo(SerializableData memo)
        {
            // Each read passes the property's current value as its fallback, so a key missing from
            // the memo leaves that property unchanged; for a new instance this means the field
            // initialisers' values.
            InternalId = memo.GetData<string>("InternalId", InternalId);
            DockLocaction = memo.GetData<string>("DockLocaction", DockLocaction);
            Closed = memo.GetData<bool>("Closed", Closed);
            Size = memo.GetData<Size>("Size", Size);
            FloatingLoaction = memo.GetData<Point>("FloatingLoaction", FloatingLoaction);
            ChildPaneStyle = memo.GetData<string>("ChildPaneStyle", ChildPaneStyle);
            ChildPaneCount = memo.GetData<int>("ChildPaneCount", ChildPaneCount);
            SelecetedTabIndex = memo.GetData<int>("SelecetedTabIndex", SelecetedTabIndex);
            SerializableData dockableControlPaneInfosMemo = memo.GetData<SerializableData>("DockableControlPane", new SerializableData());
            // Creates one new DockableControlPaneInfo per stored key and appends it after any
            // control panes already in the list.
            foreach(string key in dockableControlPaneInfosMemo.Keys)
            {
                DockableControlPaneInfo dockableControlPaneInfo = new DockableControlPaneInfo();
                dockableControlPaneInfo.SetMemo(dockableControlPaneInfosMemo.GetData<SerializableData>(key, new SerializableData()));
                DockableControlPaneInfos.Add(dockableControlPaneInfo);
            }
        }
    }
}
