/*
 * Placeholder for an extension point declared in add-in XML, holding its name and implementing
 * class name. The first call to CheckCondition or BuildItem creates the implementation from the
 * add-in, stores it in AddinTree.ExtensionPoints under the same name in place of this placeholder,
 * and forwards the call. The class is therefore loaded only when the point is first used.
 */
using System.Collections;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class ExtensionPoint : IExtensionPoint
    {
        #region member
        Addin addin;
        string extensionName;
        string className;

        public static ExtensionPoint ReadExtensionPoint(Addin addin, XmlTextReader xmlReader)
        {
            // Attributes are taken by position, the name first and the class second, so exactly
            // two are required.
            if (xmlReader.AttributeCount != 2)
            {
                throw new LoadAddinException("ExtensionPoint " + xmlReader.LocalName + " should have attribute.");
            }
            ExtensionPoint extensionPoint = new ExtensionPoint(addin);
            xmlReader.MoveToAttribute(0);
            extensionPoint.Name = xmlReader.Value;
            xmlReader.MoveToAttribute(1);
            extensionPoint.ClassName = xmlReader.Value;
            xmlReader.MoveToElement();
            return extensionPoint;
        }

        public ExtensionPoint(Addin addin)
        {
            this.addin = addin;
        }
        #endregion

        #region IExtensionPoint members
        public bool CheckCondition
        {
            get
            {
                IExtensionPoint extend = (IExtensionPoint)addin.CreateInstance(className);
                // When the add-in yields no instance, conditions are reported as not to be checked
                // and the placeholder stays registered.
                if(extend == null)
                    return false;
                AddinTree.ExtensionPoints[extensionName] = extend;
                return extend.CheckCondition;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            IExtensionPoint extend = (IExtensionPoint)addin.CreateInstance(className);
            // No item is built when the class cannot be created; the placeholder remains
            // registered, so the next call tries again.
            if (extend == null)
                return null;
            AddinTree.ExtensionPoints[extensionName] = extend;
            return extend.BuildItem(caller, extension, subItems);
        }
        #endregion

        public Addin Addin
        {
            get
            {
                return addin;
            }
        }

        public string Name
        {
            get
            {
                return extensionName;
            }
            set
            {
                extensionName = value;
            }
        }

        public string ClassName
        {
            get
            {
                return className;
            }
            set
            {
                className = value;
            }
        }
    }
}
