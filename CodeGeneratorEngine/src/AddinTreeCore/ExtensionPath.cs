/*
 * Collects the extensions an add-in contributes under one tree path and parses them from XML.
 * ReadExtensionPath takes the path from the element's first attribute, reuses or creates the
 * add-in's ExtensionPath for it, and calls CreateSub to walk the children. Condition elements are
 * pushed on a stack while open and popped at their end tag, so each extension records the
 * conditions that enclose it. Any other element becomes an Extension, and its children, if any,
 * are parsed into a sub-path built from its id. These objects live in the add-in's
 * AddinExtensionPaths, keyed by full path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class ExtensionPath
    {
        Addin addin;
        string path;
        List<Extension> extensions;

        public static void ReadExtensionPath(Addin addin, XmlTextReader xmlReader)
        {
            string extensionPath = xmlReader.GetAttribute(0);
            ExtensionPath ex = GetAddinExtensionPath(addin, extensionPath);
            ex.CreateSub(xmlReader, "extensionpath");
        }

        /// <summary>
        /// Reusing an existing entry means several blocks naming the same path append to one
        /// extension list instead of replacing it.
        /// </summary>
        private static ExtensionPath GetAddinExtensionPath(Addin addin, string extensionPath)
        {
            if (!addin.AddinExtensionPaths.ContainsKey(extensionPath))
                return addin.AddinExtensionPaths[extensionPath] = new ExtensionPath(addin, extensionPath);
            return addin.AddinExtensionPaths[extensionPath];
        }

        public ExtensionPath(Addin addin, string extensionPath)
        {
            this.addin = addin;
            this.path = extensionPath;
            this.extensions = new List<Extension>();
        }

        public void CreateSub(XmlTextReader xmlReader, string endElement)
        {
            // Each call has its own stack, so conditions around a parent extension are not copied
            // onto the extensions of its sub-path.
            Stack<IConditionExtension> conditionStack = new Stack<IConditionExtension>();
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        string name = xmlReader.LocalName.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                        switch (name)
                        {
                            case "conditionextension":
                                // A condition stays on the stack until its end tag is seen below,
                                // so it covers every extension read in between.
                                conditionStack.Push(ConditionExtension.ReadConditionExtension(addin, xmlReader));
                                break;
                            case "orconditionextension":
                                conditionStack.Push(OrConditionExtension.ReadOrConditionExtension(addin, xmlReader));
                                break;
                            case "andconditionextension":
                                conditionStack.Push(AndConditionExtension.ReadAndConditionExtension(addin, xmlReader));
                                break;
                            case "notconditionextension":
                                conditionStack.Push(NotConditionExtension.ReadNotConditionExtension(addin, xmlReader));
                                break;
                            default:
                                // ToList takes a snapshot of the open conditions, innermost first
                                // because a stack enumerates from its top, so later pushes and
                                // pops do not change this extension.
                                Extension extension = new Extension(addin, xmlReader.LocalName, PropertyDictionary.ReadProperty(xmlReader), conditionStack.ToList());
                                extensions.Add(extension);
                                if (!xmlReader.IsEmptyElement)
                                {
                                    // Children of a non-empty extension go under this path plus
                                    // its id; for example, path "/a" and id "b" give "/a/b". The
                                    // recursive call returns at this element's own end tag.
                                    // Reading Id here throws if the extension has no id property.
                                    ExtensionPath ex = GetAddinExtensionPath(addin, this.Path + "/" + extension.Id);
                                    ex.CreateSub(xmlReader, xmlReader.LocalName);
                                }
                               break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // A condition's end tag closes its scope. For group conditions the reader
                        // stops at the inner </and>, </or> or </not>, so the wrapper's end tag
                        // arrives here.
                        if (xmlReader.LocalName.Equals("conditionextension", StringComparison.OrdinalIgnoreCase) ||
                            xmlReader.LocalName.Equals("orconditionextension", StringComparison.OrdinalIgnoreCase) ||
                            xmlReader.LocalName.Equals("andconditionextension", StringComparison.OrdinalIgnoreCase) ||
                            xmlReader.LocalName.Equals("notconditionextension", StringComparison.OrdinalIgnoreCase))
                            conditionStack.Pop();
                        else if (xmlReader.LocalName.Equals(endElement, StringComparison.OrdinalIgnoreCase))
                            return;
                        break;
                }
            }
        }

        public Addin Addin
        {
            get
            {
                return addin;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        public List<Extension> Extensions
        {
            get
            {
                return extensions;
            }
        }
    }
}
