/*
 * Declares a write-only Items property that receives a non-generic IList.
 */
using System.Collections;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IItemListRequested
    {
        IList Items {
            set;
        }            
    }
}
