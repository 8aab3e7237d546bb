/*
 * Shows the selected object of the active PropertySelector in a property grid and follows the
 * workbench. When the active pad or view changes, a pad or view that is an IPropertyProvider
 * supplies the new selector. Static methods let other code push selectors and refresh the grid.
 * Selectors pushed before any view exists are held in a static field and applied by the
 * constructor. The most recently constructed view is the one those static methods act on. Closing
 * a project clears the grid, the active selector and the held one.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class PropertyView : AbstractView
    {
        private PropertyPanel propertyPanel;
        private PropertySelector activeSelector;
        /// <summary>
        /// Last constructed instance; while it is null, the static entry points store the selector
        /// in staticActiveSelector instead.
        /// </summary>
        private static PropertyView viewInstance = null;
        private static PropertySelector staticActiveSelector = null;

        public PropertyView()
        {
            this.propertyPanel = new PropertyPanel();
            viewInstance = this;
            WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePadChanged += new EventHandler(WorkBenchLayout_ActivePadChanged);
            WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveViewChanged += new EventHandler(WorkBenchLayout_ActiveViewChanged);
            ProjectService.ProjectClosed += new EventHandler<ProjectEventArgs>(ProjectService_ProjectClosed);
            // Applies any selector stored before the view existed; a null stored value leaves the
            // grid empty.
            SetActiveSelector(staticActiveSelector);
        }

        #region AbstractView 成员

        public override Control Control
        {
            get { return this.propertyPanel; }
        }

        public static void Refresh(PropertySelector selector)
        {
            if (viewInstance == null)
                return;
            if (selector == null)
                return;
            // Only the active selector's object is refreshed; a refresh for any other selector is
            // ignored.
            if (viewInstance.activeSelector == selector)
            {
                viewInstance.PropertyPanel.PropertyGrid.Refresh();
            }
        }

        public static void UpdateSelectedObject(PropertySelector selector)
        {
            // Before a view exists, the selector is stored even if null, which discards an earlier
            // stored one; SetActiveSelector ignores null instead.
            if (viewInstance == null)
            {
                staticActiveSelector = selector;
                return;
            }
            if (selector == null)
                return;
            // With no active selector, the first selector to report becomes active. After that,
            // updates from other selectors are dropped until SetActiveSelector switches to them.
            if (viewInstance.activeSelector == null)
            {
                viewInstance.activeSelector = selector;
                viewInstance.PropertyPanel.PropertyGrid.SelectedObject = selector.SelectedObject;
                return;
            }
            if (viewInstance.activeSelector == selector)
            {
                viewInstance.PropertyPanel.PropertyGrid.SelectedObject = selector.SelectedObject;
            }
        }

        public static void SetActiveSelector(PropertySelector selector)
        {
            if (selector == null)
                return;
            if (viewInstance == null)
            {
                staticActiveSelector = selector;
                return;
            }
            // Making the selector active first guarantees the update below matches it and replaces
            // the grid's object.
            viewInstance.activeSelector = selector;
            UpdateSelectedObject(selector);
        }

        void WorkBenchLayout_ActiveViewChanged(object sender, EventArgs e)
        {
            if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView != null)
            {
                // A view that is not a provider leaves the current selector and grid unchanged.
                IPropertyProvider pp = WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView.View as IPropertyProvider;
                if (pp != null)
                {
                    this.activeSelector = pp.GetProperty();
                    SetActiveSelector(this.activeSelector);
                    return;
                }
            }
        }

        void WorkBenchLayout_ActivePadChanged(object sender, EventArgs e)
        {
            // A providing pad takes precedence; otherwise the active view is tried. Switching to a
            // pad without properties therefore shows the active view's properties, and with
            // neither a providing pad nor a providing view nothing changes.
            if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad != null)
            {
                IPropertyProvider pp = WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad.Pad as IPropertyProvider;
                if (pp != null)
                {
                    this.activeSelector = pp.GetProperty();
                    SetActiveSelector(this.activeSelector);
                    return;
                }
            }
            if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView != null)
            {
                IPropertyProvider pp = WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView.View as IPropertyProvider;
                if (pp != null)
                {
                    this.activeSelector = pp.GetProperty();
                    SetActiveSelector(this.activeSelector);
                    return;
                }
            }
        }

        void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
        {
            this.PropertyPanel.PropertyGrid.SelectedObject = null;
            this.activeSelector = null;
            // The stored selector is cleared too, so a view constructed later does not bring back
            // the old selector.
            PropertyView.staticActiveSelector = null;
        }

        public override bool CanDirty
        {
            get { return false; }
        }

        #endregion

        private PropertyPanel PropertyPanel
        {
            get { return this.propertyPanel; }
        }
    }
}
