/*
 * Designer-side helper for TextBoxComponent. When the component is placed on a design surface, it
 * links the component to the root MacroControl being designed. It also listens for components
 * being deleted so that a removed TextBox is dropped from the range checker. The listener is added
 * once in Initialize and removed in Dispose.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxComponentDesigner : ComponentDesigner
    {
        /// <summary>
        /// Kept so Dispose can unsubscribe from the same service it subscribed to.
        /// </summary>
        private IComponentChangeService service = null;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host != null)
            {
                TextBoxComponent tb = component as TextBoxComponent;
                if (tb != null)
                {
                    // ContainerMacro becomes null when the root being designed is not a
                    // MacroControl.
                    tb.ContainerMacro = host.RootComponent as MacroControl;
                }
                IComponentChangeService service = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                if (service != null)
                {
                    this.service = service;
                    // Removing before adding keeps a single subscription if Initialize runs more
                    // than once. Delegates built from the same method and target compare equal.
                    service.ComponentRemoved -= new ComponentEventHandler(ComponetRemove);
                    service.ComponentRemoved += new ComponentEventHandler(ComponetRemove);
                }
            }
        }

        /// <summary>
        /// Only the range checker is told about a deleted TextBox here. Regex and function
        /// registrations are reconciled in EndInit.
        /// </summary>
        private void ComponetRemove(object sender, ComponentEventArgs e)
        {
            TextBox tb = e.Component as TextBox;
            if (tb != null)
            {
                TextBoxComponent comp = this.Component as TextBoxComponent;
                if (comp != null)
                {
                    comp.RangeChecker.RemoveRangeTextBox(tb);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (service != null)
            {
                service.ComponentRemoved -= new ComponentEventHandler(ComponetRemove);
            }
            base.Dispose(disposing);
        }
    }
}
