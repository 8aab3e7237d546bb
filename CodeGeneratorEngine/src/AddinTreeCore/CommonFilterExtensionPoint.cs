/*
 * Extension point that creates the object named by the extension's "class" property. When that
 * object is an ICommonFilter, it is given the extension, the caller and the built sub-items before
 * being returned.
 */
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class CommonFilterExtensionPoint : IExtensionPoint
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
            object filter = extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
            // Objects that do not implement ICommonFilter are still returned, only without this
            // injected context.
            if (filter is ICommonFilter)
            {
                ((ICommonFilter)filter).Extension = extension;
                ((ICommonFilter)filter).Caller = caller;
                ((ICommonFilter)filter).SubItems = subItems;
            }
            return filter;
        }

        #endregion        
    }
}
