/*
 * Loads an add-in description from an XML file and holds what it declares: properties from the
 * root element's attributes, resources, an overview, runtimes and extension paths. Load opens the
 * file and checks that the root element is named addin. It records the file's directory and name,
 * then CreateAddin walks the remaining elements and hands each known section to the reader for
 * that type. After loading, CreateInstance and CreateType resolve class names by asking each
 * runtime in list order, so the first runtime whose assembly knows the name wins.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class Addin
    {
        private String filePath;
        private String fileName;
        private Boolean enable;
        private PropertyDictionary addinProperty;
        private Overview overview;
        private List<Runtime> runtimes;
        private List<AddinResource> resources;

        private Dictionary<String, ExtensionPath> extensionPaths;

        /// <summary>
        /// Any failure while opening or parsing, including a LoadAddinException raised by the XML
        /// overload, surfaces as a new LoadAddinException naming the file.
        /// </summary>
        public static Addin Load(String addinFile)
        {
            try
            {
                // The reader is disposed whether the parse returns or throws, so the file is
                // closed before the exception is rethrown.
                using (TextReader addinStream = File.OpenText(addinFile))
                {
                    return Load(new XmlTextReader(addinStream), addinFile);
                }
            }
            catch
            {
                throw new LoadAddinException("Can't load addin file : " + addinFile);
            }
        }

        /// <summary>
        /// addinFile is used only for the path properties and for error messages; the XML itself
        /// comes from xmlReader. The root name is compared case-insensitively, so Addin or ADDIN
        /// also pass, and any other root element aborts the load.
        /// </summary>
        public static Addin Load(XmlTextReader xmlReader, String addinFile)
        {
            try
            {
                Addin addin = new Addin();
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement())
                    {
                        String name = xmlReader.LocalName.ToLower(CultureInfo.InvariantCulture);
                        if (name == "addin")
                        {
                            // Path and file name are set before the sections are read; runtimes
                            // later resolve relative assembly paths against AddinFilePath.
                            addin.AddinFilePath = Path.GetDirectoryName(addinFile);
                            addin.AddinFileName = Path.GetFileName(addinFile);
                            // Attributes are read while the reader still sits on the addin
                            // element, and ReadProperty moves the reader back to that element
                            // afterwards.
                            addin.AddinProperty = PropertyDictionary.ReadProperty(xmlReader);
                            CreateAddin(addin, xmlReader);
                        }
                        else
                        {
                            throw new LoadAddinException(addinFile + " is not addin file.");
                        }
                    }
                }
                return addin;
            }
            catch (Exception ex)
            {
                throw new LoadAddinException("Can't load addin file : " + addinFile, ex);
            }
        }

        /// <summary>
        /// Reads to the end of the document, so every element not consumed by a section reader must
        /// be one of the four known names, compared case-insensitively. Nested elements must be
        /// consumed by the section readers, otherwise they reach this switch and are rejected.
        /// </summary>
        private static void CreateAddin(Addin addin, XmlTextReader xmlReader)
        {
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.IsStartElement())
                {

                    switch (xmlReader.LocalName.ToLower(CultureInfo.InvariantCulture))
                    {
                        case "resources":
                            // A later resources or runtimes section replaces the list from an
                            // earlier one rather than adding to it.
                            addin.AddinResources = AddinResource.ReadResources(addin, xmlReader);
                            break;
                        case "overview":
                            addin.AddinOverview = Overview.ReadOverview(addin, xmlReader);
                            break;
                        case "runtimes":
                            addin.AddinRuntimes = Runtime.ReadRuntimes(addin, xmlReader);
                            break;
                        case "extensionpath":
                            // Unlike the other sections, nothing from this call is assigned here;
                            // the reader is handed this addin instead.
                            ExtensionPath.ReadExtensionPath(addin, xmlReader);
                            break;
                        default :
                            throw new LoadAddinException("Element" + xmlReader.LocalName + " at line " + xmlReader.LinePosition + " is invalid.");
                    }
                }
            }
        }
        /// <summary>
        /// Collections start empty and the addin starts enabled, so an add-in file that lacks a
        /// section still yields usable empty lists.
        /// </summary>
        public Addin()
        {
            this.enable = true;
            this.runtimes = new List<Runtime>();
            this.resources = new List<AddinResource>();
            this.extensionPaths = new Dictionary<String, ExtensionPath>();
        }

        /// <summary>
        /// Tries each runtime in order and returns the first non-null instance. A RunCoreException
        /// from a runtime, such as an assembly that fails to load, is skipped so the next runtime
        /// is tried. Any other exception stops the search with a RunCoreException. Returns null
        /// when no runtime yields an instance, including when there are no runtimes.
        /// </summary>
        public object CreateInstance(String className)
        {
            foreach (Runtime runtime in this.AddinRuntimes)
            {
                try
                {
                    object obj = runtime.CreateInstance(className);
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                catch (RunCoreException) {
                }
                catch {
                    throw new RunCoreException("Can not create instance :" + className);
                }
            }
            return null;
        }

        /// <summary>
        /// Same search and error handling as CreateInstance, but it returns the Type without
        /// creating an object.
        /// </summary>
        public Type CreateType(String className)
        {
            foreach (Runtime runtime in this.AddinRuntimes)
            {
                try
                {
                    Type t = runtime.CreateType(className);
                    if (t != null)
                    {
                        return t;
                    }
                }
                catch (RunCoreException)
                {
                }
                catch
                {
                    throw new RunCoreException("Can not create type :" + className);
                }
            }
            return null;
        }

        public String AddinFilePath {
            get {
                return this.filePath;
            }
            set {
                this.filePath = value;
            }
        }

        public String AddinFileName {
            get {
                return this.fileName;
            }
            set {
                this.fileName = value;
            }
        }

        public Boolean Enable {
            get {
                return this.enable;
            }
            set {
                this.enable = value;
            }
        }
        public PropertyDictionary AddinProperty {
            get {
                return this.addinProperty;
            }
            set {
                this.addinProperty = value;
            }
        }

        public Overview AddinOverview{
            get {
                return this.overview;
            }
            set {
                this.overview = value;
            }
        }

        public List<Runtime> AddinRuntimes {
            get {
                return this.runtimes;
            }
            set {
                this.runtimes = value;
            }
        }

        public List<AddinResource> AddinResources {
            get {
                return this.resources;
            }
            set {
                this.resources = value;
            }
        }

        /// <summary>
        /// Only a getter is exposed, so the dictionary created in the constructor stays for the
        /// life of the addin and is filled in place.
        /// </summary>
        public Dictionary<String, ExtensionPath> AddinExtensionPaths {
            get {
                return this.extensionPaths;
            }
        }
    }
}
