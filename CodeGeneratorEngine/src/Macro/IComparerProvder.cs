/*
 * Exposes a read-only IComparer<ListItem> for ordering ListItem values.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IComparerProvder
    {
        IComparer<ListItem> ListComparer {get;}
    }
}
