/*
 * Placeholder registered for a condition extension point declared in add-in XML; it holds the
 * point name and the implementing class name until first use. On the first IsValid call it creates
 * the real implementation from the add-in, stores it in AddinTree.ConditionExtensionPoints under
 * the same name in its own place, and forwards the call. Later lookups therefore reach the real
 * object directly.
 */
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class ConditionExtensionPoint : IConditionExtensionPoint
    {                   
        Addin addin;
        string name;
        string className;

        public static ConditionExtensionPoint ReadConditionExtensionPoint(Addin addin, XmlTextReader xmlReader)
        {
            // Attributes are read by position, the point name first and the class name second, so
            // the element needs exactly two attributes in that order.
            if (xmlReader.AttributeCount != 2)
            {
                throw new LoadAddinException("ExtensionCondition " + xmlReader.LocalName + " should have attribute.");
            }
            ConditionExtensionPoint conditionExtensionPoint = new ConditionExtensionPoint(addin);
            xmlReader.MoveToAttribute(0);
            conditionExtensionPoint.Name = xmlReader.Value;
            xmlReader.MoveToAttribute(1);
            conditionExtensionPoint.ClassName = xmlReader.Value;
            // Moves the reader from the attribute back to the element node so the caller's parsing
            // continues from there.
            xmlReader.MoveToElement();
            return conditionExtensionPoint;
        }

        public ConditionExtensionPoint(Addin addin)
        {
            this.addin = addin;
        }

        #region IExtensionPoint Members
        public bool IsValid(object caller, IConditionExtension condition)
        {
            IConditionExtensionPoint conEx = (IConditionExtensionPoint)addin.CreateInstance(className);
            // If the add-in yields no instance, the condition counts as failed and the placeholder
            // stays registered, so creation is tried again on the next call.
            if (conEx == null) return false;
            AddinTree.ConditionExtensionPoints[name] = conEx;
            return conEx.IsValid(caller, condition);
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
                return name;
            }
            set
            {
                name = value;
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
