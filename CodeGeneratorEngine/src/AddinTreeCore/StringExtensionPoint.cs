/*
 * Extension point whose item is simply the extension's "text" property string; conditions are
 * always checked.
 */
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class StringExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint Members

        public bool CheckCondition
        {
            get
            {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return extension.Property.GetProperty("text");  
        }

        #endregion
    }
}
