/*
 * Extension point whose items are objects the add-in creates from the type named in the
 * extension's "class" property; conditions are always checked and sub-items are ignored.
 */
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class ClassExtensionPoint : IExtensionPoint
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
            return extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
        }

        #endregion
    }
}
