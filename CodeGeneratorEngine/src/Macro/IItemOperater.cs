/*
 * Declares ListItem operations (adding and removing collections, and showing one item) plus a
 * read-only Control property.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IItemOperater
    {
        void AddItems(ICollection<ListItem> items);
        void RemoveItems(ICollection<ListItem> items);

        void ShowItem(ListItem item);
            
        Control Control {
            get;
        }            
    }
}
