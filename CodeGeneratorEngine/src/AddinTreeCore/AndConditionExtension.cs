/*
 * Represents an <and> group of add-in conditions parsed from XML; the group holds when every
 * nested condition holds. ReadAndConditionExtension reads the wrapper's properties and requires
 * the first child element to be <and>. ReadConditions then builds the nested list by passing each
 * child element to the reader for its kind, recursing through And, Or, Not and plain conditions.
 * The constructor maps the "action" property to the FailedAction that callers such as Extension
 * apply when IsValid returns false. The reader is left on the closing </and> tag, so the enclosing
 * </AndConditionExtension> end tag is consumed by whoever called the reader.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class AndConditionExtension : IConditionExtension
    {
        /// <summary>
        /// Nested conditions in document order; IsValid and ConditionName walk them in that order.
        /// </summary>
        List<IConditionExtension> conditions = null;
        FailedAction action;
        PropertyDictionary property;
        Addin addin;

        public AndConditionExtension(Addin addin, PropertyDictionary property, List<IConditionExtension> conditions)
        {
            this.addin = addin;
            this.property = property;
            this.conditions = conditions;
            // Every branch below either assigns action or throws, so this initial Exclude never
            // survives. A missing "action" property falls back to "none" and yields
            // FailedAction.None. Matching ignores case, so "Disable" and "DISABLE" both give
            // Disable, while any other text throws LoadAddinException.
            action = FailedAction.Exclude;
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

        public static AndConditionExtension ReadAndConditionExtension(Addin addin, XmlTextReader xmlReader)
        {
            PropertyDictionary prop = PropertyDictionary.ReadProperty(xmlReader);

            // Skips non-element nodes such as whitespace until the first child element. If the
            // wrapper closes before any element appears, there is no <and> block and loading
            // fails.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if ("and".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                        break;
                    throw new LoadAddinException("And is not the first element.");
                }
                if (xmlReader.NodeType == XmlNodeType.EndElement &&
                    "andconditionextension".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                    throw new LoadAddinException("AndConditionExtension structure is invalid");
            }
            // The reader now sits on the <and> start tag, and ReadConditions consumes its children
            // up to the matching </and>.
            List<IConditionExtension> conditions = ReadConditions(addin, xmlReader, "and");            
            return new AndConditionExtension(addin, prop, conditions);
        }

        /// <summary>
        /// Stops at the first failing child, so later children are not evaluated, and an empty list
        /// yields true. The children's own FailedAction values play no part here; callers see only
        /// this group's action.
        /// </summary>
        public bool IsValid(object caller)
        {
            foreach (IConditionExtension condition in conditions)
                if (!condition.IsValid(caller))
                    return false;
            return true;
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
                // Joins child names with " - ", so two plain conditions named A and B give
                // "AndConditionExtension - A - B"; nested groups expand recursively.
                StringBuilder strBuilder = new StringBuilder("AndConditionExtension");                
                for (int i = 0; i < conditions.Count; i++)
                {
                    strBuilder.Append(" - " + conditions[i].ConditionName);
                }
                return strBuilder.ToString();
            }
        }

        /// <summary>
        /// Called with the reader on the &lt;and&gt; start tag. An empty &lt;and/&gt; element
        /// returns an empty list at once, because the reader never produces an end tag for it.
        /// Element names are compared without regard to case, and any element that is not one of
        /// the four condition kinds throws LoadAddinException.
        /// </summary>
        static List<IConditionExtension> ReadConditions(Addin addin, XmlTextReader xmlReader, string endElement)
        {
            List<IConditionExtension> conditions = new List<IConditionExtension>();
            if (xmlReader.IsEmptyElement)
                return conditions;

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
                        // End tags with other names, such as a nested </AndConditionExtension>,
                        // are passed over. A nested <and> block cannot stop this loop early,
                        // because its own reader consumes its </and> first.
                        if (xmlReader.LocalName.Equals(endElement, StringComparison.OrdinalIgnoreCase))
                            return conditions;
                        break;
                }
            }
            return conditions;
        }
    }
}
