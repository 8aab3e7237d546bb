/*
 * One extension entry from an add-in's extension path: the add-in it came from, the name of the
 * extension point that builds it, its properties and the conditions enclosing it. BuilItem
 * resolves the point by name in AddinTree.ExtensionPoints, applies the conditions and lets the
 * point build the item. The other members expose the properties used for identity and ordering.
 */
using System.Collections;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class Extension
    {
        Addin addin;
        string name;
        PropertyDictionary property;
        List<IConditionExtension> conditions;

        public Extension(Addin addin, string name, PropertyDictionary property, List<IConditionExtension> conditions)
        {
            this.addin = addin;
            this.name = name;
            this.property = property;
            this.conditions = conditions;
        }

        /// <summary>
        /// Throws RunCoreException when no point is registered under name. Conditions are applied
        /// only when the point asks for them. Even then, only an Exclude outcome suppresses the
        /// item by returning null; Disable and Invisible still build it and leave the decision to
        /// callers through CheckFailedAction.
        /// </summary>
        public object BuilItem(object caller, ArrayList subItems)
        {
            if (!AddinTree.ExtensionPoints.ContainsKey(name))
                throw new RunCoreException("ExtensionPoint is not found: " + name);

            IExtensionPoint xe = AddinTree.ExtensionPoints[name];
            if (xe.CheckCondition && conditions.Count > 0 && (CheckCondition(caller) == FailedAction.Exclude))
                return null;
            return xe.BuildItem(caller, this, subItems);
        }

        public FailedAction CheckFailedAction(object caller)
        {
            return ConditionExtension.CheckFailedAction(conditions, caller);
        }

        private FailedAction CheckCondition(object caller)
        {
            return ConditionExtension.CheckFailedAction(conditions, caller);
        }

        public string Id
        {
            get
            {
                // Nested extensions are keyed by this id when their sub-path is formed, so a
                // missing id is a hard error.
                if (!property.ContainsKey("id"))
                    throw new RunCoreException("id of Extension " + name + " dose not exist.");
                return property["id"];
            }
        }

        public PropertyDictionary Property
        {
            get
            {
                return property;
            }
        }

        public Addin Addin
        {
            get
            {
                return addin;
            }
        }

        public string InsertAfter
        {
            get
            {
                // An absent "insertafter" or "insertbefore" reads as an empty string, not null,
                // and the setters write through to the shared property dictionary.
                if (!property.ContainsKey("insertafter"))
                    return "";
                return property["insertafter"];
            }
            set
            {
                property["insertafter"] = value;
            }
        }

        public string InsertBefore
        {
            get
            {
                if (!property.ContainsKey("insertbefore"))
                    return "";
                return property["insertbefore"];
            }
            set
            {
                property["insertbefore"] = value;
            }
        }
    }

}
