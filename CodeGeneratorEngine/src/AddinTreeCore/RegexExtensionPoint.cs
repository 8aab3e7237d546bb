/*
 * Extension point that creates the object named by the extension's "class" property and returns it
 * as an IRegexProvider.
 */
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class RegexExtensionPoint : IExtensionPoint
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
            object regexExtention = extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
            // An object that does not implement IRegexProvider becomes null, so callers receive
            // either a provider or null.
            return regexExtention as IRegexProvider;
        }        
        #endregion
    }
}
