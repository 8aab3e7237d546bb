/*
 * Holds one window layout: a name, the dock area panes with their nested control panes, and the
 * tabbed MDI layout as a string. GetMemo writes these into a SerializableData tree, with each
 * pane's own memo filed under its InternalId. SetMemo rebuilds the same shape by creating a fresh
 * DockAreaPaneInfo for each stored key. AmbienceManager restores layouts from this memo form and
 * saves the live layout through it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using Application = System.Windows.Forms.Application;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinTabbedMdi;

    using CodeGeneratorEngine.Service;
    
    public class AmbienceInformation : IMemoCapable
    {
        private string name;
        
        private List<DockAreaPaneInfo> dockAreaPaneInfos;
        
        private string mdiFormInfos;
        
        public AmbienceInformation()
        {
            // These defaults apply to a layout built without a memo; "Unknown" matches the literal
            // fallback SetMemo uses for a missing name.
            name = "Unknown";
            dockAreaPaneInfos = new List<DockAreaPaneInfo>();
            mdiFormInfos = String.Empty;
        }
        
        public string Name
        {
            set
            {
                name = value;
            }
            
            get
            {
                return name;
            }
        }
        
        /// <summary>
        /// There is no setter: callers fill this list in place, and SetMemo appends to the same
        /// instance.
        /// </summary>
        public List<DockAreaPaneInfo> DockAreaPaneInfos
        {
            get
            {
                return dockAreaPaneInfos;
            }
        }
        
        public string MdiFormInfos
        {
            set
            {
                mdiFormInfos = value;
            }
            
            get
            {
                return mdiFormInfos;
            }
        }
        
        /// <summary>
        /// Produces a memo with the keys "Name", "DockAreaPanes" and "MdiForms", which SetMemo
        /// reads back by the same names.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            memo.SetData<string>("Name", name);
            SerializableData dockAreaPanesMemo = new SerializableData();
            memo.SetData<SerializableData>("DockAreaPanes", dockAreaPanesMemo);
            foreach(DockAreaPaneInfo dockAreaPaneInfo in DockAreaPaneInfos)
            {
                // Panes are keyed by InternalId, so two panes that share an id are written under
                // the same key.
                dockAreaPanesMemo.SetData<SerializableData>(dockAreaPaneInfo.InternalId, dockAreaPaneInfo.GetMemo());
            }
            memo.SetData<string>("MdiForms", MdiFormInfos);
            return memo;
        }
        
        public void SetMemo(SerializableData memo)
        {
            Name = memo.GetData<string>("Name", "Unknown");
            SerializableData dockAreaPanesMemo = memo.GetData<SerializableData>("DockAreaPanes", new SerializableData());
            // Each key holds one pane memo. Restored panes are appended after any panes already in
            // DockAreaPaneInfos, so this expects a fresh instance.
            foreach(string key in dockAreaPanesMemo.Keys)
            {
                DockAreaPaneInfo dockAreaPaneInfo = new DockAreaPaneInfo();
                dockAreaPaneInfo.SetMemo(dockAreaPanesMemo.GetData<SerializableData>(key, new SerializableData()));
                DockAreaPaneInfos.Add(dockAreaPaneInfo);
            }
            // The current MdiFormInfos (empty for a new instance) is the fallback here, unlike
            // Name, which falls back to the literal "Unknown".
            MdiFormInfos = memo.GetData<string>("MdiForms", MdiFormInfos);
        }
    }
}
