/*
 * Holds when at least one nested add-in condition holds. ReadOrConditionExtension reads the
 * wrapper's properties, requires the first child element to be <or>, and ReadConditions then
 * parses every condition up to </or>, recursing through And, Or, Not and plain conditions. The
 * "action" property gives the FailedAction applied when the group fails. The reader ends on </or>,
 * so the enclosing wrapper's end tag is left for the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class OrConditionExtension : IConditionExtension
    {
        List<IConditionExtension> conditions;
        FailedAction action;
        PropertyDictionary property;
        Addin addin;

        public OrConditionExtension(Addin addin, PropertyDictionary property, List<IConditionExtension> conditions)
        {
            this.addin = addin;
            this.property = property;
            this.conditions = conditions;
            action = FailedAction.Exclude;
            // Each branch that does not throw overwrites the initial Exclude, so an absent
            // "action" property yields None. Values are matched without regard to case, and
            // anything else throws LoadAddinException.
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

        public static OrConditionExtension ReadOrConditionExtension(Addin addin, XmlTextReader xmlReader)
        {
            PropertyDictionary prop = PropertyDictionary.ReadProperty(xmlReader);

            // Skips whitespace and other non-element nodes. Reaching </OrConditionExtension>
            // before any child element means there is no <or> block, and loading fails.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if ("or".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                        break;
                    throw new LoadAddinException("Or is not the first element.");
                }
                if (xmlReader.NodeType == XmlNodeType.EndElement &&
                    "orconditionextension".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                    throw new LoadAddinException("OrConditionExtension structure is invalid");
            }
            // The reader is on the <or> start tag here, and ReadConditions consumes everything up
            // to the matching </or>.
            List<IConditionExtension> conditions = ReadConditions(addin, xmlReader, "or");
            return new OrConditionExtension(addin, prop, conditions);

        }

        /// <summary>
        /// Stops at the first passing child, so the remaining children are not evaluated. An empty
        /// list yields false, the opposite of the And group. The children's own actions are not
        /// consulted.
        /// </summary>
        public bool IsValid(object caller)
        {
            foreach (IConditionExtension condition in conditions)
                if (condition.IsValid(caller))
                    return true;
            return false;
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
                // Lists the children after the group name, for example "OrConditionExtension - A -
                // B" for children named A and B.
                StringBuilder strBuilder = new StringBuilder("OrConditionExtension");
                for (int i = 0; i < conditions.Count; i++)
                {
                    strBuilder.Append(" - " + conditions[i].ConditionName);
                }
                return strBuilder.ToString();
            }
        }

        /// <summary>
        /// Each child element, matched by name without regard to case, is passed to the reader for
        /// its kind, and an unknown element throws LoadAddinException. A nested group consumes its
        /// own &lt;/or&gt; before this loop sees it, so only this block's end tag ends the scan.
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
