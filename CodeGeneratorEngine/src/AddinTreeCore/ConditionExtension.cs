/*
 * Leaf add-in condition that names a registered condition extension point and hands evaluation to
 * it. ReadConditionExtension builds one from the element's properties: "condition" gives the point
 * name and "action" the behaviour on failure. CheckFailedAction reduces a list of conditions to
 * the single FailedAction an extension receives, and Extension calls it for that.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore  
{
    public class ConditionExtension : IConditionExtension
    {
        string name;
        FailedAction action;
        PropertyDictionary property;
        Addin addin;

        public ConditionExtension(Addin addin, PropertyDictionary property)
        {
            this.addin = addin;
            name = property.GetProperty("condition");
            this.property = property;
            action = FailedAction.Exclude;
            // As in the group conditions, every branch that does not throw assigns action, so an
            // absent "action" property gives None.
            switch (property.GetProperty("action", "none").ToLower(System.Globalization.CultureInfo.InvariantCulture))
            {
                case "none":
                    action = FailedAction.None;
                    break;
                case "exclude":
                    action = FailedAction.Exclude;
                    break;
                case "invisible":
                    action = FailedAction.Invisible;
                    break;
                case "disable":
                    action = FailedAction.Disable;
                    break;
                default:
                    throw new LoadAddinException("Action of ConditionExtension " + name + " is invalid.");                    
            }
        }

        public static IConditionExtension ReadConditionExtension(Addin addin, XmlTextReader xmlReader)
        {
            PropertyDictionary prop = PropertyDictionary.ReadProperty(xmlReader);
            return new ConditionExtension(addin, prop);
        }
        
        /// <summary>
        /// Only failing conditions count, and a failure whose action is None is ignored. Invisible
        /// or Exclude returns at once, while Disable is remembered and the scan goes on in case a
        /// stronger action follows. For example, failing [Disable, Exclude] gives Exclude, a single
        /// failing Disable with the rest passing gives Disable, and an empty or all-passing list
        /// gives None.
        /// </summary>
        public static FailedAction CheckFailedAction(List<IConditionExtension> conditions, object caller)
        {
            FailedAction failedAction = FailedAction.None;
            foreach (IConditionExtension condition in conditions)
            {
                if (!condition.IsValid(caller))
                {
                    if (condition.FailedAction == FailedAction.Disable)
                        failedAction = FailedAction.Disable;
                    else if (condition.FailedAction == FailedAction.Invisible)
                        return FailedAction.Invisible;
                    else if (condition.FailedAction == FailedAction.Exclude)
                        return FailedAction.Exclude;
                }
            }
            return failedAction;
        }

        public bool IsValid(object caller)
        {
            try
            {
                // The point is looked up by name on every call, so once a lazily loaded point has
                // replaced its registry entry, the replacement is used from then on. An unknown
                // name surfaces as RunCoreException instead of KeyNotFoundException.
                return AddinTree.ConditionExtensionPoints[name].IsValid(caller, this);
            }
            catch (KeyNotFoundException)
            {
                throw new RunCoreException("ConditionExtensionPoint " + name + " not found!");
            }
        }


        public FailedAction FailedAction
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }

        public PropertyDictionary ConditionProperty
        {
            get
            {
                return property;
            }
        }

        public string ConditionName
        {
            get
            {
                return name;
            }
        }

    }
}
