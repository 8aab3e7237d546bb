/*
 * Parses the overview section of an add-in file into an Overview that holds its Identity.
 * ReadOverview reads forward until the closing </overview> tag, parses an identity element, and
 * skips dependency and confliction elements. Any other element name stops loading with
 * LoadAddinException.
 */
using System;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class Overview
    {
        Identity identity;
        Addin addin;

        public static Overview ReadOverview(Addin addin, XmlTextReader xmlReader)
        {
            Overview overview = new Overview(addin);
            // If the input ends before </overview>, whatever has been read so far is returned.
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (xmlReader.LocalName.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                        {
                            case "identity":
                                // A later identity element replaces an earlier one.
                                overview.Identity = AddinTreeCore.Identity.ReadIdentity(addin, xmlReader);
                                break;
                            case "dependency":
                                // This continue applies to the enclosing while loop, so it moves
                                // on to the next node without reading the element's attributes.
                                continue;
                            case "confliction":
                                continue;
                            default:
                                throw new LoadAddinException("Element \"" + xmlReader.LocalName + "\" ofOverview Node is invalid.");
                        }
                        break;

                    case XmlNodeType.EndElement:
                        if ("overview".Equals(xmlReader.LocalName, StringComparison.OrdinalIgnoreCase))
                            return overview;
                        break;
                }
            }
            return overview;
        }

        public Overview(Addin addin)
        {
            this.addin = addin;
        }

        public Addin Addin
        {
            get
            {
                return addin;
            }
        }

        public Identity Identity
        {
            get
            {
                return identity;
            }
            set
            {
                identity = value;
            }
        }

    }
}
