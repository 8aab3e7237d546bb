/*
 * Hosts a view descriptor's control in an MDI child form of the workbench, and creates the view
 * only when the form's own tab is first activated in the tabbed MDI manager. Once the view is
 * created, its dirty notifications drive the caption: an asterisk while dirty, and the descriptor
 * title when clean. Detaching removes the control, drops both event subscriptions and clears the
 * descriptor. The parent must be a CodeGeneratorWorkBench, because the constructor casts it to
 * reach the tab manager.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinTabbedMdi;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	class AppliletMdiForm : Form
	{
		private ViewDescriptor viewDescriptor;
		private bool isInitialized;

		public AppliletMdiForm(Form mdiParent, ViewDescriptor viewDescriptor)
		{
			this.viewDescriptor = viewDescriptor;
			this.MdiParent = mdiParent;
			base.Text = viewDescriptor.Title;
			this.Icon = viewDescriptor.Icon;
			((CodeGeneratorWorkBench)this.MdiParent).TabbedMdiManager.TabActivated += new MdiTabEventHandler(TabbedMdiManager_TabActivated);
		}

		public void DettachView()
		{
			this.Controls.Clear();
			if (this.viewDescriptor.View != null && this.viewDescriptor.View.CanDirty)
			{
				this.viewDescriptor.View.DirtyChanged -= new EventHandler(AppliletMdiForm_DirtyChanged);
			}
			this.viewDescriptor = null;
			((CodeGeneratorWorkBench)this.MdiParent).TabbedMdiManager.TabActivated -= new MdiTabEventHandler(TabbedMdiManager_TabActivated);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			// Cancels the close only when the view is dirty and CanStandlySave is true; in every
			// other case the form closes.
			e.Cancel = CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// The view's control outlives the form: it is taken off before the form is disposed,
			// which Mono does while raising Closed, before FormClosed.
			this.Controls.Clear();
			base.OnClosed(e);
		}

		private bool CloseForm()
        {
		    if (viewDescriptor.View.IsDirty)
			{
                if (viewDescriptor.View.CanStandlySave)
                {
                    return true;
                }
			}
			return false;
		}

		private void TabbedMdiManager_TabActivated(object sender, MdiTabEventArgs e)
		{
			// Reacts only to this form's own tab, then unsubscribes, so the view is created on the
			// first activation alone.
			if (e.Tab == ((CodeGeneratorWorkBench)this.MdiParent).TabbedMdiManager.TabFromForm(this))
			{
				((CodeGeneratorWorkBench)this.MdiParent).TabbedMdiManager.TabActivated -= new MdiTabEventHandler(TabbedMdiManager_TabActivated);
				CreateView();
			}
		}

		private void CreateView()
		{
			if (!this.isInitialized)
			{
				this.isInitialized = true;
				IView view = this.viewDescriptor.View;
				if (view == null)
				{
					return;
				}
				Control control = view.Control;
				control.Dock = DockStyle.Fill;
				this.Controls.Add(control);
				if (view.CanDirty)
				{
					// Calling the handler once syncs the caption with the view's current dirty
					// state before later changes arrive.
					AppliletMdiForm_DirtyChanged(null, null);
					view.DirtyChanged += new EventHandler(AppliletMdiForm_DirtyChanged);
				}
			}
		}

		private void AppliletMdiForm_DirtyChanged(object sender, EventArgs e)
		{
			if (this.viewDescriptor.View != null)
			{
				if (this.viewDescriptor.View.IsDirty)
				{
					base.Text = base.Text + "*";
				}
				else
				{
					// Going clean restores the plain descriptor title, which drops any asterisk
					// added by the dirty branch.
					base.Text = this.viewDescriptor.Title;
				}
			}
		}

		public ViewDescriptor ViewDescriptor
		{
			get
			{
				return this.viewDescriptor;
			}
		}

		public void UpdatePersistedInfo()
		{
			if (this.MdiParent is CodeGeneratorWorkBench)
			{
				MdiTab mdiTab = ((CodeGeneratorWorkBench)this.MdiParent).TabbedMdiManager.TabFromForm(this);
				// The tab's persisted info is filled only when it has none, so an existing value
				// is kept.
				if (mdiTab != null && mdiTab.PersistedInfo == null)
				{
					mdiTab.PersistedInfo = this.viewDescriptor.PersistedInfo;
				}
			}
		}
	}
}
