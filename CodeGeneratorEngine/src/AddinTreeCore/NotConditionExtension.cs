/*
 * Negates one nested add-in condition parsed from XML. ReadNotConditionExtension reads the
 * wrapper's properties, requires the first child element to be <not>, and parses the conditions
 * inside it, keeping only the first. The "action" property sets the FailedAction used when the
 * negation fails. As with the other groups, the reader is left on </not>, and the wrapper's end
 * tag is consumed by the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class NotConditionExtension : IConditionExtension
    {
        IConditionExtension condition = null;
        FailedAction action;
        PropertyDictionary property;
        Addin addin;

        public NotConditionExtension(Addin addin, PropertyDictionary property, IConditionExtension condition)
        {
            this.addin = addin;
            this.property = property;
            this.condition = condition;
            action = FailedAction.Exclude;
            // Every branch that does not throw assigns action, so the Exclude set just above never
            // survives. A missing "action" gives None, matching ignores case, and unknown text
            // throws LoadAddinException.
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
                    throw new LoadAddinException("Action of ConditionExtension  is invalid.");
            }
        }

        public static NotConditionExtension ReadNotConditionExtension(Addin addin, XmlTextReader xmlReader)
        {
            PropertyDictionary prop = PropertyDictionary.ReadProperty(xmlReader);

            // Whitespace and other non-element nodes are skipped. If the wrapper closes before any
            // child element appears, the <not> block is missing.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if ("not".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                        break;
                    throw new LoadAddinException("Not is not the first element.");
                }
                if (xmlReader.NodeType == XmlNodeType.EndElement &&
                    "notconditionextension".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                    throw new LoadAddinException("NotConditionExtension structure is invalid");
            }
            List<IConditionExtension> conditions = ReadConditions(addin, xmlReader, "not");            
            // Only the first parsed condition is negated and any others are dropped. An empty
            // <not> block leaves the list empty, and indexing it throws.
            return new NotConditionExtension(addin, prop, conditions[0]);
        }

        /// <summary>
        /// Evaluates the inner condition and inverts it; with no inner condition the result is
        /// false.
        /// </summary>
        public bool IsValid(object caller)
        {
            if (condition == null)
                return false;
            return !condition.IsValid(caller);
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
                // Produces, for example, "NotConditionExtension - A" for an inner condition named
                // A.
                return "NotConditionExtension - " + condition.ConditionName;
            }
        }

        /// <summary>
        /// Scans from the &lt;not&gt; start tag and passes each child element, matched by name
        /// without regard to case, to the reader for its kind. Any other element throws
        /// LoadAddinException. The scan returns at the first end tag named endElement and passes
        /// over other end tags, such as a nested wrapper's.
        /// </summary>
        static List<IConditionExtension> ReadConditions(Addin addin, XmlTextReader xmlReader, string endElement)
        {
            List<IConditionExtension> conditions = new List<IConditionExtension>();

            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (xmlReader.LocalName.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                        {
                            case "andconditionextension":
                                conditions.Add(AndConditionExtension.ReadAndConditionExtension(addin, xmlReader));
                                break;
                            case "orconditionextension":
                                conditions.Add(OrConditionExtension.ReadOrConditionExtension(addin, xmlReader));
                                break;
                            case "notconditionextension":
                                conditions.Add(NotConditionExtension.ReadNotConditionExtension(addin, xmlReader));
                                break;
                            case "conditionextension":
                                conditions.Add(ConditionExtension.ReadConditionExtension(addin, xmlReader));
                                break;
                            default:
                                throw new LoadAddinException(xmlReader.LocalName + " is invalid.");
                        }
                        break;

                    case XmlNodeType.EndElement:
                        if (xmlReader.LocalName.Equals(endElement, StringComparison.OrdinalIgnoreCase))
                            return conditions;
                        break;
                }
            }
            return conditions;
        }

        
    }
}
