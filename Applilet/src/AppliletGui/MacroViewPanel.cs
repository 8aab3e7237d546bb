/*
 * Panel that shows one module control at a time, filling the panel, and passes that control's
 * dirty changes on as its own DirtyChanged, with the panel as sender. ShowMacro swaps the shown
 * module and UnshowMacro takes it down. ViewProject calls ShowMacro for the project's active
 * module, and UnviewProject calls UnshowMacro.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Hosts the module control of the active peripheral inside the macro view and reports its
    /// dirty state.
    /// </summary>
    public class MacroViewPanel : UserControl
    {
        private ModuleDescriptor module;

        public MacroViewPanel()
        {
            this.AutoScroll = true;
        }

        public event EventHandler DirtyChanged;

        public bool IsDirty
        {
            // IsModuleCreated is checked first so that ModuleControl is only read for a created
            // module.
            get { return module != null && module.IsModuleCreated && module.ModuleControl.IsDirty; }
        }

        public void ShowMacro(ModuleDescriptor macro)
        {
            // Showing the same module again does nothing, so its handler is never attached twice.
            // macro must not be null, since its ModuleControl is read below.
            if (module == macro)
            {
                return;
            }
            UnshowMacro();
            module = macro;
            module.ModuleControl.DirtyChanged += new EventHandler(ModuleControl_DirtyChanged);
            // the module control scrolls its macro itself: it fills the view
            module.ModuleControl.Dock = DockStyle.Fill;
            this.Controls.Add(module.ModuleControl);
        }

        public void UnshowMacro()
        {
            if (module == null)
            {
                return;
            }
            // The handler is detached and the control removed only when the module's control was
            // created.
            if (module.IsModuleCreated)
            {
                module.ModuleControl.DirtyChanged -= new EventHandler(ModuleControl_DirtyChanged);
                this.Controls.Remove(module.ModuleControl);
            }
            module = null;
        }

        public void ViewProject(IProject project)
        {
            ModuleDescriptor active = ModuleDescriptorService.GetModules(project).ActiveModule;
            // With no active module nothing changes, and any module already shown stays.
            if (active != null)
            {
                ShowMacro(active);
            }
        }

        public void UnviewProject(IProject project)
        {
            UnshowMacro();
        }

        private void ModuleControl_DirtyChanged(object sender, EventArgs e)
        {
            if (DirtyChanged != null)
            {
                DirtyChanged(this, e);
            }
        }
    }
}
