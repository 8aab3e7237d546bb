/*
 * Abstract Drawer with a vertical size. HeightExpandTimes, 1.0 by default, is the weight
 * RegionDrawer uses to share the plotting height among visible HeightDrawers; Height is a separate
 * settable value, 10 by default.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public abstract class HeightDrawer : Drawer
    {
        private double heightexpandtimes = 1.0;
        public double HeightExpandTimes
        {
            get
            {
                return heightexpandtimes;
            }
            set
            {
                heightexpandtimes = value;
            }
        }
        private double height = 10;
        public double Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }
    }
}
