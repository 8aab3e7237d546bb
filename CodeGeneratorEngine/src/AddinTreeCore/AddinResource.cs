/*
 * Describes a resource bundle offered by an add-in, either read from a resource element of the
 * add-in XML or built directly from an existing ResourceManager. For XML-backed resources (addin
 * set), type, category, language and the ResourceManager itself are derived lazily from the
 * element's attributes. For directly built ones, the constructor values are returned as given.
 * Support decides whether the resource applies to a project through an IResourceChecker created on
 * first use: the class named by the class attribute, or DefaultResourceChecker, which accepts
 * projects whose platform descriptor belongs to the same add-in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class AddinResource
    {
        private Addin addin;
        private PropertyDictionary property;
        private String language;
        private String category;
        private ResourceType type;
        private ResourceManager resource;
        private IResourceChecker resourceChecker;

        /// <summary>
        /// Consumes the children of the resources element up to its closing tag. Every child
        /// element must be named resource, compared case-insensitively, or loading fails; other
        /// node types such as text or comments are ignored.
        /// </summary>
        public static List<AddinResource> ReadResources(Addin addin, XmlTextReader xmlReader)
        {
            List<AddinResource> resources = new List<AddinResource>();
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                            String name = xmlReader.LocalName.ToLower(CultureInfo.InvariantCulture);
                            if (name == "resource")
                            {
                                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                                resources.Add(new AddinResource(addin, property));
                            }
                            else{
                                throw new LoadAddinException("Element \"" + xmlReader.LocalName + "\" of Resource Node is invalid.");
                            }
                        break;
                    case XmlNodeType.EndElement:
                        if (xmlReader.LocalName.Equals("resources", StringComparison.OrdinalIgnoreCase))
                        {
                            return resources;
                        }
                        break;
                }
            }
            return resources;
        }

        /// <summary>
        /// XML-backed form: property values are resolved on demand by the getters below.
        /// </summary>
        public AddinResource(Addin addin, PropertyDictionary property)
        {
            this.addin = addin;
            this.property = property;
        }

        /// <summary>
        /// Direct form: there is no addin and no property dictionary, so the getters return these
        /// values and Support falls back to DefaultResourceChecker with a null addin.
        /// </summary>
        public AddinResource(ResourceManager resource, ResourceType type, string category, String language) 
        {
            this.resource = resource;
            this.type = type;
            this.language = language;
            this.category = category;
        }

        /// <summary>
        /// The checker is cached after the first call, so every later project is judged by that
        /// same checker.
        /// </summary>
        public bool Support(IProject project) 
        {
            if (this.resourceChecker == null)
            {
                // addin is checked first so that property, which is null in the direct form, is
                // never touched there.
                if(this.addin != null && property.ContainsKey("class")) 
                {
                    this.resourceChecker = this.addin.CreateInstance(property.GetProperty("class")) as IResourceChecker;
                }
                else
                {
                    this.resourceChecker = new DefaultResourceChecker(this.addin);
                }
            }
            return this.resourceChecker.Support(project);
        }
        
        public Addin Addin {
            get {
                return this.addin;
            }
        }

        /// <summary>
        /// For XML-backed resources, the type attribute is parsed on every read and must match a
        /// ResourceType member name exactly. A missing or unknown value becomes a RunCoreException.
        /// </summary>
        public ResourceType ResourceType {
            get {
                if (this.addin != null)
                {
                    try
                    {
                        this.type = (ResourceType) Enum.Parse(typeof(ResourceType), this.property.GetProperty("type"));
                    }
                    catch
                    {
                        throw new RunCoreException("Resource type must be Bitmap or String");
                    }
                }
                return this.type;
            }
        }

        /// <summary>
        /// Creates the manager once, from the file attribute's base name looked up in the add-in's
        /// directory. For example, file="Strings.resources" gives the base name Strings, searched
        /// in AddinFilePath.
        /// </summary>
        public ResourceManager Resource {
            get {
                if (this.resource == null && this.addin != null)
                {
                    string fileName = this.property.GetProperty("file");
                    try
                    {
                        this.resource = ResourceManager.CreateFileBasedResourceManager(Path.GetFileNameWithoutExtension(fileName), this.addin.AddinFilePath, null);
                    }
                    catch
                    {
                        throw new RunCoreException("Can not load resource :" + fileName);
                    }
                }
                return this.resource;
            }
        }

        /// <summary>
        /// Falls back to Common only when the category attribute is absent.
        /// </summary>
        public String Category {
            get {
                if (String.IsNullOrEmpty(this.category) && this.addin != null)
                {
                    this.category = this.property.GetProperty("category", "Common");
                }
                return this.category;
            }
        }
        
        /// <summary>
        /// Unlike Category, there is no default: a missing language attribute throws
        /// KeyNotFoundException from GetProperty.
        /// </summary>
        public String Language {
             get {
                if (String.IsNullOrEmpty(this.language) && this.addin != null)
                {
                    this.language = this.property.GetProperty("language");
                }
                return this.language;
            }
        }
    }

    public class DefaultResourceChecker : IResourceChecker
    {
        private Addin addin;
        public DefaultResourceChecker(Addin addin)
        {
            this.addin = addin;
        }

        /// <summary>
        /// Compares by reference through the object casts, so only the very Addin object that
        /// loaded the platform matches; a separately loaded add-in does not. A null platform
        /// descriptor yields false.
        /// </summary>
        public bool Support(IProject project)
        {
            PlatformDescriptor platformDesc = PlatformService.GetPlatformDescriptor(project);
            if(platformDesc != null && (object)platformDesc.Addin == (object)this.addin) 
            {
                return true;
            }
            return false;
        }
    }
}
