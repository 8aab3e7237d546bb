/*
 * Turns each add-in tree extension into a ViewDescriptor, ignoring the caller and sub-items, and
 * CheckCondition always returns true. The descriptor reads the extension only when its properties
 * are first used.
 */
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of ViewExtensionPoint.
    /// </summary>
    public class ViewExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint Members

        public bool CheckCondition { 
            get {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new ViewDescriptor(extension);
        }

        #endregion
    }
}
