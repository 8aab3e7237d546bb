/*
 * Extension point that builds no object: BuildItem always returns null, so these extensions
 * produce no item of their own, and conditions are always checked.
 */
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class IconExtensionPoint : IExtensionPoint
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
            return null;
        }

        #endregion
    }
}
