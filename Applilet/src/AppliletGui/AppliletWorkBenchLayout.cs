/*
 * Arranges the code generator workbench on Infragistics controls: pads become docked panes in the
 * dock manager, and views become MDI child forms shown as tabs by the tabbed MDI manager.
 * AttachWorkBench must run first, because the other members work through the workbench form it
 * stores; DetachWorkBench clears it. Two dictionaries keep one pane per pad descriptor and one
 * child form per view descriptor, so showing an item again reuses what already exists.
 * GetAmbienceInformation captures dock areas, panes and the MDI tab XML; LoadAmbienceInformation
 * rebuilds that layout by matching saved TypeClass strings to the workbench's descriptors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class AppliletWorkBenchLayout : IWorkBenchLayout, IAmbienceConfige
    {
        private IWorkBench workBench;
        /// <summary>
        /// Pane created for each pad shown or restored. Entries are removed only by ClosePad, so a
        /// pane closed by ShowPads stays here and ShowPad can show it again.
        /// </summary>
        private Dictionary<PadDescriptor, DockableControlPane> padConllection;
        /// <summary>
        /// Child form for each open view. It is filled by ShowView and by RestoreTab, and emptied
        /// by CloseView.
        /// </summary>
        private Dictionary<ViewDescriptor, AppliletMdiForm> viewConllection;
        private CodeGeneratorWorkBench appliletForm;
        
        public AppliletWorkBenchLayout()
        {
            padConllection = new Dictionary<PadDescriptor, DockableControlPane>();
            viewConllection = new Dictionary<ViewDescriptor, AppliletMdiForm>();
            AmbienceManager.Initialize();
        }

        #region IWorkBenchLayout interface

        public void AttachWorkBench(IWorkBench workBench)
        {
            this.workBench = workBench;
            // The cast throws InvalidCastException unless the workbench is a
            // CodeGeneratorWorkBench, which supplies the dock and tabbed MDI managers used
            // everywhere else.
            this.appliletForm = (CodeGeneratorWorkBench)workBench;
            this.appliletForm.SuspendLayout();

            this.appliletForm.IsMdiContainer = true;
            #region Register Event

            // RestoreTab is what lets LoadFromXml in ShowViews recreate the child forms of saved
            // tabs.
            this.appliletForm.TabbedMdiManager.RestoreTab += new RestoreTabEventHandler(TabbedMdiManager_RestoreTab);
            this.appliletForm.TabbedMdiManager.TabActivated += new MdiTabEventHandler(TabbedMdiManager_TabActivated);
            this.appliletForm.DockManager.PaneActivate += new ControlPaneEventHandler(DockManager_PaneActivate);

            #endregion

            #region Set layout controll

            // Toolbars are added before the main menu. Under WinForms docking the later-added menu
            // is docked first, so it sits above the toolbars at the top.
            foreach (ToolStrip toolbar in this.appliletForm.WorkBenchToolBars)
            {
                toolbar.Dock = DockStyle.Top;
                this.appliletForm.Controls.Add(toolbar);
            }

            this.appliletForm.WorkBenchMainMenu.Dock = DockStyle.Top;
            this.appliletForm.Controls.Add(this.appliletForm.WorkBenchMainMenu);

            this.appliletForm.WorkBenchStatusBar.Dock = DockStyle.Bottom;
            this.appliletForm.Controls.Add(this.appliletForm.WorkBenchStatusBar);  
            
            #endregion

            this.appliletForm.ResumeLayout(false);
        }

        public void DetachWorkBench()
        {
            // Removing a freshly created delegate works because delegates compare equal when they
            // have the same target and method.
            this.appliletForm.TabbedMdiManager.RestoreTab -= new RestoreTabEventHandler(TabbedMdiManager_RestoreTab);
            this.appliletForm.TabbedMdiManager.TabActivated -= new MdiTabEventHandler(TabbedMdiManager_TabActivated);
            this.appliletForm.DockManager.PaneActivate -= new ControlPaneEventHandler(DockManager_PaneActivate);
            this.workBench = null;
            this.appliletForm = null;
        }

        public void ShowPad(PadDescriptor padDescriptor)
        {
            // Only pads registered with the workbench can be shown. Any other descriptor throws
            // ArgumentOutOfRangeException.
            if (workBench.PadCollection.Contains(padDescriptor))
            {
                DockableControlPane pane;
                if (padConllection.ContainsKey(padDescriptor))
                {
                    pane = padConllection[padDescriptor];
                }
                else
                {
                    // A pad shown for the first time always goes into the left dock area, which
                    // GetDockAreaPane creates if it is missing.
                    DockAreaPane dockArea = GetDockAreaPane(DockedLocation.DockedLeft);
                    pane = new AppliletDockableControlPane(padDescriptor);
                    dockArea.Panes.Add(pane);

                    padConllection.Add(padDescriptor, pane);
                }
                // Show, then Activate, then focus the hosted control. Activating raises
                // PaneActivate, which reaches ActivePadChanged.
                pane.Show();
                pane.Activate();
                pane.Control.Focus();
            }
            else
            {
                throw new ArgumentOutOfRangeException("PadDescriptor is not exist" + padDescriptor.Title);
            }
        }

        public void ShowView(ViewDescriptor viewDescriptor)
        {
            if (workBench.ViewCollection.Contains(viewDescriptor))
            {
                AppliletMdiForm childForm;
                // A view gets one child form for its lifetime in this dictionary; later calls only
                // bring that form forward.
                if (!viewConllection.ContainsKey(viewDescriptor))
                {
                    childForm = new AppliletMdiForm(appliletForm, viewDescriptor);
                    // Closing the form by any route, such as the tab's close button, goes through
                    // the handler, which either removes the view or calls CloseView.
                    childForm.FormClosed += new FormClosedEventHandler(AppliletMdiForm_FormClosed);
                    viewConllection.Add(viewDescriptor, childForm);
                }
                else
                {
                    childForm = viewConllection[viewDescriptor];
                }
                childForm.Show();
                childForm.Activate();
                childForm.Focus();
            }
            else
            {
                throw new ArgumentOutOfRangeException("PadDescriptor is not exist" + viewDescriptor.Title);
            }
        }

        public void ClosePad(PadDescriptor padDescriptor)
        {
            if (padConllection.ContainsKey(padDescriptor))
            {
                AppliletDockableControlPane dockPane = padConllection[padDescriptor] as AppliletDockableControlPane;
                
                // The entry is removed before the pane is detached and disposed, so nothing in
                // padConllection ever refers to a disposed pane.
                padConllection.Remove(padDescriptor);
                 
                dockPane.DettachPad();

                dockPane.DockAreaPane.Panes.Remove(dockPane);
                dockPane.Dispose();
            }
        }

        public void CloseView(ViewDescriptor viewDescriptor)
        {
            if (viewConllection.ContainsKey(viewDescriptor))
            {
                AppliletMdiForm childForm = viewConllection[viewDescriptor];

                viewConllection.Remove(viewDescriptor);

                // The handler is unhooked first, so this form no longer routes back into
                // AppliletMdiForm_FormClosed and from there into CloseView.
                childForm.FormClosed -= new FormClosedEventHandler(AppliletMdiForm_FormClosed);

                childForm.DettachView();

                childForm.Dispose();
            }
        }

        public PadDescriptor ActivePad
        {
            get
            {
                // Returns null when no pane is active or the active pane is not one created for a
                // pad descriptor.
                if (this.appliletForm.DockManager.ActivePane is AppliletDockableControlPane)
                {
                    return ((AppliletDockableControlPane)this.appliletForm.DockManager.ActivePane).PadDescriptor;
                }
                else
                {
                    return null;
                }
            }
        }

        public ViewDescriptor ActiveView
        {
            get
            {
                if (this.appliletForm.TabbedMdiManager.ActiveTab != null)
                {
                    // Views are found through the tab's PersistedInfo string, compared with each
                    // descriptor's TypeClass; the first match wins. A tab with no such string
                    // yields null.
                    string typeClass = this.appliletForm.TabbedMdiManager.ActiveTab.PersistedInfo as string;

                    if (string.IsNullOrEmpty(typeClass))
                    {
                        return null;
                    }

                    foreach (ViewDescriptor viewDescriptor in this.workBench.ViewCollection )
                    {
                        if (viewDescriptor.TypeClass == typeClass)
                        {
                            return viewDescriptor;
                        }
                    }
                }

                return null;
            }
        }

        #endregion

        #region Povate mehtod

        /// <summary>
        /// Applies the saved dock areas and then closes every known pane that the saved layout did
        /// not mention. The dock manager's updates are suspended in a try/finally so they resume
        /// even if a saved enum name fails to parse.
        /// </summary>
        private void ShowPads(AmbienceInformation ambienceInfo)
        {

            this.appliletForm.DockManager.BeginUpdate();
            this.appliletForm.DockManager.SuspendLayout();
            try
            {
                // The two temp collections only track the current load: which pads were placed and
                // which dock areas were already claimed.
                this.tempPadConllection.Clear();
                this.tempDockAreas.Clear();
                foreach (DockAreaPaneInfo dockAreaInfo in ambienceInfo.DockAreaPaneInfos)
                {
                    this.SetDockAreaPaneInfo(dockAreaInfo);
                }
                // Makes sure a left dock area exists even if the saved layout had none, because
                // ShowPad puts new pads there.
                this.GetDockAreaPane(DockedLocation.DockedLeft);

                foreach (KeyValuePair<PadDescriptor, DockableControlPane> pad in this.padConllection)
                {
                    DockableControlPane paneControl = this.padConllection[pad.Key] as DockableControlPane;
                    if (!this.tempPadConllection.ContainsKey(pad.Key))
                    {
                        // Closed panes stay in padConllection, so ShowPad can reopen them without
                        // creating a new pane.
                        paneControl.Close();
                    }
                }
            }
            finally
            {
                this.appliletForm.DockManager.ResumeLayout();
                this.appliletForm.DockManager.EndUpdate();
            }
        }

        /// <summary>
        /// Closes every current MDI child and then lets the tabbed MDI manager rebuild its tabs
        /// from the saved XML. Each restored tab raises RestoreTab, which creates its form.
        /// </summary>
        private void ShowViews(AmbienceInformation ambienceInfo)
        {
            this.appliletForm.TabbedMdiManager.BeginUpdate();
            try
            {
                foreach(Form form in this.appliletForm.MdiChildren)
                {
                    // Layout forms go through the same path as a user closing them, so views
                    // marked RemoveAfterClosed leave the workbench and the others leave
                    // viewConllection.
                    if (form is AppliletMdiForm)
                    {
                        this.AppliletMdiForm_FormClosed((AppliletMdiForm)form);
                    }
                    else
                    {
                        form.Close();
                    }
                }

                // The XML string is turned back into UTF-8 bytes, the encoding
                // GetAmbienceInformation used to produce it.
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(ambienceInfo.MdiFormInfos)))
                {
                    this.appliletForm.TabbedMdiManager.LoadFromXml(stream);
                }
            }
            finally
            {
                this.appliletForm.TabbedMdiManager.EndUpdate();
            }
        }

        /// <summary>
        /// Returns the first existing dock area at the location, creating a tab-group area only
        /// when none exists. CreateDockAreaPane below always creates one.
        /// </summary>
        private DockAreaPane GetDockAreaPane(DockedLocation location)
        {
            foreach (DockAreaPane dockArea in this.appliletForm.DockManager.DockAreas)
            {
                if (dockArea.DockedLocation == location)
                {
                    return dockArea;
                }
            }

            DockAreaPane dockAreaPanel = new DockAreaPane(location);
            dockAreaPanel.ChildPaneStyle = ChildPaneStyle.TabGroup;
            this.appliletForm.DockManager.DockAreas.Add(dockAreaPanel);

            return dockAreaPanel;
        }

        private DockAreaPane CreateDockAreaPane(DockedLocation location)
        {
            DockAreaPane dockAreaPanel = new DockAreaPane(location);
            dockAreaPanel.ChildPaneStyle = ChildPaneStyle.TabGroup;
            this.appliletForm.DockManager.DockAreas.Add(dockAreaPanel);

            return dockAreaPanel;
        }

        #endregion

        #region Event Handle

        #region IWorkBench Event Handle

        private void AppliletMdiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppliletMdiForm childForm = (AppliletMdiForm)sender;
            this.AppliletMdiForm_FormClosed(childForm);
        }

        /// <summary>
        /// Shared by the FormClosed event and ShowViews. RemoveAfterClosed decides whether the view
        /// leaves the workbench entirely or only its form is dropped.
        /// </summary>
        private void AppliletMdiForm_FormClosed(AppliletMdiForm mdiForm)
        {
            ViewDescriptor descriptor = mdiForm.ViewDescriptor;

            if ((descriptor).RemoveAfterClosed)
            {
                this.workBench.RemoveView(descriptor);
            }
            else
            {
                this.CloseView(descriptor);
            }
        }


        #endregion

        #region MdiManager Event Handle

        private void TabbedMdiManager_RestoreTab(object sender, RestoreTabEventArgs e)
        {
            string typeClass = e.Tab.PersistedInfo as string;

            if (string.IsNullOrEmpty(typeClass))
            {
                return;
            }

            // Builds the form for a saved tab whose PersistedInfo matches a view's TypeClass. A
            // tab with no match gets no form from this handler.
            foreach (ViewDescriptor viewDescriptor in this.workBench.ViewCollection)
            {
                if (viewDescriptor.TypeClass == typeClass)
                {
                    AppliletMdiForm form = new AppliletMdiForm(this.appliletForm, viewDescriptor);
                    e.Form = form;
                    e.Tab.ToolTip = form.Text;
                    // Keeps the form hidden if the tab was hidden when the layout was saved.
                    form.Visible = e.WasVisible;
                    form.FormClosed += new FormClosedEventHandler(AppliletMdiForm_FormClosed);
                    // Registers the restored form so ShowView, CloseView and the close handler
                    // treat it like one ShowView created.
                    this.viewConllection.Add(viewDescriptor, form);
                }
            }
        }

        #endregion

        #region DockManger Event Handle

        private void DockManager_PaneActivate(object sender, ControlPaneEventArgs e)
        {
            this.OnActivePadChanged(sender, e);
        }

        #endregion

        #region TabbedMdiManager Event Handle

        private void TabbedMdiManager_TabActivated(object sender, MdiTabEventArgs e)
        {
            OnActiveViewChanged(sender, e);
        }

        #endregion

        #endregion

        #region IWorkBenchLayout event

        private void OnActivePadChanged(object sender, EventArgs args)
        {
            if (ActivePadChanged != null)
            {
                ActivePadChanged(sender, args);
            }
        }

        private void OnActiveViewChanged(object sender, EventArgs args)
        {
            if (ActiveViewChanged != null)
            {
                ActiveViewChanged(sender, args);
            }
        }

        public event EventHandler ActivePadChanged;
        public event EventHandler ActiveViewChanged;
        #endregion

        #region IAmbience

        public void LoadAmbienceInformation(AmbienceInformation layoutInfo)
        {
            this.appliletForm.SuspendLayout();
            try
            {
                // Views are restored before pads. Both run inside one suspended layout of the
                // workbench form, resumed in finally.
                this.ShowViews(layoutInfo);
                this.ShowPads(layoutInfo);
            }
            finally
            {
                this.appliletForm.ResumeLayout();
            }
        }

        public AmbienceInformation GetAmbienceInformation()
        {
            AmbienceInformation ambinenceInfo = new AmbienceInformation();

            // Each dock area is saved together with the panes inside it.
            foreach (DockAreaPane pane in this.appliletForm.DockManager.DockAreas)
            {
                this.GetDockAreaPaneInfo(ambinenceInfo, pane);
            }


            using (MemoryStream stream = new MemoryStream())
            {
                foreach(Form form in this.appliletForm.MdiChildren)
                {
                    // Each child form updates its tab's persisted info before the XML is written.
                    // On load, that info is what RestoreTab and ActiveView match against
                    // TypeClass.
                    if (form is AppliletMdiForm)
                    {
                        ((AppliletMdiForm)form).UpdatePersistedInfo();
                    }
                }

                this.appliletForm.TabbedMdiManager.SaveAsXml(stream);
                // GetBuffer can return more bytes than were written, so only the first Length
                // bytes are decoded.
                ambinenceInfo.MdiFormInfos = Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
            }

            return ambinenceInfo;
        }

        private void SetDockAreaPaneInfo(DockAreaPaneInfo dockAreaInfo)
        {
            // Enum.Parse throws ArgumentException if the saved text is not a DockedLocation name.
            DockedLocation dockLocation = (DockedLocation)Enum.Parse(typeof(DockedLocation), dockAreaInfo.DockLocaction);
            DockAreaPane dockAreaPane = null;
            foreach (DockAreaPane dockArea in this.appliletForm.DockManager.DockAreas)
            {
                // Skipping areas already in tempDockAreas lets two saved areas with the same
                // location map to two different dock areas. For example, two saved DockedLeft
                // areas give the existing left area and then a new one.
                if (dockArea.DockedLocation == dockLocation && !this.tempDockAreas.Contains(dockArea))
                {
                    dockAreaPane = dockArea;
                    break;
                }
            }
            if (dockAreaPane == null)
            {
                dockAreaPane = this.CreateDockAreaPane(dockLocation);
            }
            this.tempDockAreas.Add(dockAreaPane);
            dockAreaPane.Closed = dockAreaInfo.Closed;
            dockAreaPane.FloatingLocation = dockAreaInfo.FloatingLoaction;
            dockAreaPane.ChildPaneStyle = (ChildPaneStyle)Enum.Parse(typeof(ChildPaneStyle), dockAreaInfo.ChildPaneStyle);

            foreach (DockableControlPaneInfo paneInfo in dockAreaInfo.DockableControlPaneInfos)
            {
                this.SetDockablePaneInfo(dockAreaPane, paneInfo);
            }

            // Size and selected tab are set after the loop, once the child panes are in this area.
            dockAreaPane.Size = dockAreaInfo.Size;
            dockAreaPane.SelectedTabIndex = dockAreaInfo.SelecetedTabIndex;

        }

        private Dictionary<PadDescriptor, DockableControlPane> tempPadConllection = new Dictionary<PadDescriptor, DockableControlPane>(); 

        private List<DockAreaPane> tempDockAreas = new List<DockAreaPane>();

        /// <summary>
        /// Places the pad whose TypeClass matches the saved pane into the given area and restores
        /// its state. A saved pane whose TypeClass matches no registered pad is ignored.
        /// </summary>
        private void SetDockablePaneInfo(DockAreaPane dockArea, DockableControlPaneInfo dockablePaneInfo)
        {
            foreach(PadDescriptor pad in this.workBench.PadCollection)
            {
                if (pad.TypeClass == dockablePaneInfo.TypeClass)
                {
                    if (!this.padConllection.ContainsKey(pad))
                    {
                        this.padConllection.Add(pad, new AppliletDockableControlPane(pad));
                    }

                    DockableControlPane controlPane = this.padConllection[pad];

                    // A pane already in another area is moved. One already in this area stays
                    // where it is.
                    if (controlPane.DockAreaPane != null)
                    {
                        if (controlPane.DockAreaPane != dockArea)
                        {
                            controlPane.DockAreaPane.Panes.Remove(controlPane);
                            dockArea.Panes.Add(controlPane);
                        }
                    }
                    else
                    {
                        dockArea.Panes.Add(controlPane);
                    }

                    // Dictionary.Add throws if the same pad appears twice in one saved layout.
                    // Pads recorded here escape the closing pass in ShowPads.
                    this.tempPadConllection.Add(pad, controlPane);

                    controlPane.Closed = dockablePaneInfo.Closed;
                    controlPane.IsMdiChild = dockablePaneInfo.IsMdiChild;
                    controlPane.Pinned = dockablePaneInfo.Pinned;
                    controlPane.FlyoutSize = dockablePaneInfo.FlyoutSize;
                    controlPane.Size = dockablePaneInfo.Size;

                    break;
                }
            }
            
        }

        private void GetDockAreaPaneInfo(AmbienceInformation ambinenceInfo, DockAreaPane pane)
        {
            DockAreaPaneInfo paneInfo = new DockAreaPaneInfo();
            // InternalId is read through the property object DockAreaPaneInfo exposes, not through
            // a member of the pane.
            paneInfo.InternalId = DockAreaPaneInfo.InternalIdProperty.GetValue(pane, null).ToString();
            paneInfo.DockLocaction = pane.DockedLocation.ToString();
            paneInfo.Closed = pane.Closed;
            paneInfo.Size = pane.Size;
            paneInfo.FloatingLoaction = pane.FloatingLocation;
            paneInfo.ChildPaneStyle = pane.ChildPaneStyle.ToString();
            // ChildPaneCount counts every child pane, while only panes made for pad descriptors
            // are written out below.
            paneInfo.ChildPaneCount = pane.Panes.Count;
            paneInfo.SelecetedTabIndex = pane.SelectedTabIndex;

            foreach (DockablePaneBase childPane in pane.Panes)
            {
                if (childPane is AppliletDockableControlPane)
                {
                    this.GetDockablePaneInfo(paneInfo, (AppliletDockableControlPane)childPane);
                }
            }

            ambinenceInfo.DockAreaPaneInfos.Add(paneInfo);
        }

        private void GetDockablePaneInfo(DockAreaPaneInfo dockAreaInfo, AppliletDockableControlPane pane)
        {
            DockableControlPaneInfo dockPaneInfo = new DockableControlPaneInfo();
            dockPaneInfo.InternalId = DockAreaPaneInfo.InternalIdProperty.GetValue(pane, null).ToString();
            dockPaneInfo.Closed = pane.Closed;
            dockPaneInfo.Size = pane.Size;
            dockPaneInfo.IsMdiChild = pane.IsMdiChild;
            dockPaneInfo.FlyoutSize = pane.FlyoutSize;
            dockPaneInfo.Pinned = pane.Pinned;
            dockPaneInfo.TypeClass = pane.PadDescriptor.TypeClass;

            dockAreaInfo.DockableControlPaneInfos.Add(dockPaneInfo);

        }
        #endregion
    }
}
