/*
 * Design-time designer that repaints a DynamicPictureBase whenever the designer reports a
 * component change. The handler checks neither the changed component nor the member, so a change
 * to any component in the designer host triggers a full RefreshType.All refresh.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class DynamicPictureDesigner : ControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            IComponentChangeService changeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));

            if (changeService != null)
            {
                // Removing before adding keeps a single subscription if Initialize runs more than
                // once.
                changeService.ComponentChanged -= new ComponentChangedEventHandler(ComponetChanged);
                changeService.ComponentChanged += new ComponentChangedEventHandler(ComponetChanged);
            }
        }

        void ComponetChanged(object sender, ComponentChangedEventArgs e)
        {
            if (this.Control != null)
            {
                DynamicPictureBase dpb = this.Control as DynamicPictureBase;
                if (dpb != null)
                {
                    dpb.Refresh(RefreshType.All);
                }
            }
        }
    }
}
