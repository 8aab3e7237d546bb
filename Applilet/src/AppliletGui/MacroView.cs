/*
 * Presents the macro editing panel as a dirty-tracking view tied to the project service. Loading a
 * project shows it in the panel and hooks the panel's Leave event; closing a project removes it
 * and unhooks the event. Leaving the panel or saving the view runs the same steps. The current
 * project's active module checks its input and saves, other modules flagged with a pin-view
 * conflict are checked and refreshed, and listeners from the add-in tree are notified. A panel
 * turning dirty marks both the view and the current project dirty.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;


namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class MacroView : AbstractView
	{
		private MacroViewPanel macroViewPanel;
        /// <summary>
        /// Add-in tree path from which the IListener items notified after a leave are built.
        /// </summary>
        private const string listenersPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Views/MacroView/LeaveListeners";

		public MacroView()
		{
			ProjectService.ProjectLoaded += new EventHandler<ProjectEventArgs>(ProjectService_ProjectLoaded);
			ProjectService.ProjectClosed += new EventHandler<ProjectEventArgs>(ProjectService_ProjectClosed);
			this.macroViewPanel = new MacroViewPanel();
			this.macroViewPanel.DirtyChanged += new EventHandler(macroViewPanel_DirtyChanged);
		}

		public void ShowMacro(ModuleDescriptor macro)
		{
			this.macroViewPanel.ShowMacro(macro);
		}

		public void UnshowMacro()
		{
			this.macroViewPanel.UnshowMacro();
		}

		#region AbstractView 成员

		public override Control Control
		{
			get 
			{
				// The constructor already builds the panel, so this branch runs only if the field
				// is null; it then shows the current project, if there is one.
				if (this.macroViewPanel == null)
				{
					this.macroViewPanel = new MacroViewPanel();
					if (ProjectServiceAdapter.CurrentProject != null)
					{
						this.macroViewPanel.ViewProject(ProjectServiceAdapter.CurrentProject);
					}
				}
				return this.macroViewPanel; 
			}
		}

		public override bool CanDirty
		{
			get
			{
				return true;
			}
		}

		public override void Save()
		{
			base.Save();
			// Runs the same save steps as leaving the panel, then clears the dirty flag even when
			// there is no project or active module.
			macroViewPanel_Leave(this, new EventArgs());
			this.IsDirty = false;
		}

		#endregion
		private void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
		{
			this.macroViewPanel.UnviewProject(e.Project);
			this.macroViewPanel.Leave -= new EventHandler(macroViewPanel_Leave);
		}

		private void ProjectService_ProjectLoaded(object sender, ProjectEventArgs e)
		{
			this.macroViewPanel.ViewProject(e.Project);
			// Paired with the removal on project close, so leaving the panel triggers a save only
			// while a project is loaded.
			this.macroViewPanel.Leave += new EventHandler(macroViewPanel_Leave);
		}

		private void macroViewPanel_DirtyChanged(object sender, EventArgs e)
		{
			// Only the change to dirty is forwarded; when the panel goes clean, the view and
			// project flags stay as they are until Save clears the view.
			if (this.macroViewPanel.IsDirty)
			{
				ProjectServiceAdapter.CurrentProject.IsDirty = true;
				this.IsDirty = this.macroViewPanel.IsDirty;
			}
		}

		private void macroViewPanel_Leave(object sender, EventArgs e)
		{
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                ModuleDescriptor md = ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).ActiveModule;
                if (md != null)
                {
                    md.ModuleControl.CheckInput(false);
                    // The active module is saved before the other modules' pin-view conflicts are
                    // rechecked.
                    md.ModuleControl.SaveModule();
                    CheckModulesPinViewConflict();
                    // Listeners are built afresh from the add-in tree on each leave, with this
                    // view as owner, and notified in the order returned.
                    foreach (IListener listener in AddinTree.BuildItems<IListener>(listenersPath, this, false))
                    {
                        listener.Notify(this, new EventArgs());
                    }
                }
            }
		}
            
        private void CheckModulesPinViewConflict()
        {
            ModuleDescriptor Current_md = ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).ActiveModule;
            foreach (ModuleDescriptor md in ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).Values)
            {
                // Skips the active module and any module not already flagged with a pin-view
                // conflict; the cast requires each module's related project item to be a
                // MacroItem.
                if ((md != null) && (md != Current_md) && (((MacroItem)md.ModuleControl.RelatedProjectItem).Error == MacroErrorStatus.PinViewConflictError))
                {
                    ModuleControl mc = md.ModuleControl;
                    mc.CheckPinViewConflict();
                    mc.RefreshItemPinViewConflict();
                }
            }
        }
	}
}
