/*
 * Abstract HeightDrawer that adds a settable Cycle length, 100 by default; the property is
 * virtual, so subclasses can change how it is stored.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public abstract class CycleDrawer:HeightDrawer
    {
        private double cycle = 100;
        public virtual double Cycle
        {
            get
            {
                return cycle;
            }
            set
            {
                cycle = value;
            }
        }
    }
}
