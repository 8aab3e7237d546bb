/*
 * Connects each ContentCombox on a design surface to the MacroControl at the root of that surface,
 * at designer initialization, so the combo box has its container macro while it is edited in the
 * designer.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    using System.Windows.Forms.Design;

    /// <summary>
    /// The content combox component designer.
    /// </summary>
    public class ContentComboxComponentDesigner : ControlDesigner
    {
        #region Public Methods
        
        /// <summary>
        /// Initialize(IComponent component)
        /// </summary>
        /// <param name="component"></param>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            var host = this.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
            if (host != null)
            {
                var ctrl = component as ContentCombox;
                if (ctrl != null)
                {
                    // A root that is not a MacroControl leaves ContainerMacro null, so
                    // RefreshContentItems and UpdateSelectedItemValid skip their macro steps.
                    ctrl.ContainerMacro = host.RootComponent as MacroControl;
                }
            }
        }

        #endregion
    }
}
