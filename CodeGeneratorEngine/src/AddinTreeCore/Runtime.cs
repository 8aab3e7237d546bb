/*
 * Describes one runtime section of an add-in: an assembly reference plus the extension points and
 * condition extension points declared inside it. ReadRuntimes consumes a runtimes element and
 * ReadRuntime consumes each runtime child, handing nested elements to the extension point readers.
 * The assembly is loaded only when CreateInstance or CreateType first needs it and is then cached.
 * A bad reference therefore surfaces as a RunCoreException at that point, not while the add-in
 * file is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class Runtime
    {
        private Addin addin;
        private String assembly;
        private Assembly runtimeAssembly;
        private List<ExtensionPoint> extensionPoints;
        private List<ConditionExtensionPoint> conditionExtensionPoints;

        /// <summary>
        /// The first attribute of the runtime element, whatever its name, is taken as the assembly
        /// reference. A self-closing runtime element has no children and returns at once; otherwise
        /// reading stops at the matching closing tag.
        /// </summary>
        private static Runtime ReadRuntime(Addin addin, XmlTextReader xmlReader)
        {
            Runtime runtime = new Runtime(addin, xmlReader.GetAttribute(0));
            if (!xmlReader.IsEmptyElement)
            {
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                                String name = xmlReader.LocalName.ToLower(CultureInfo.InvariantCulture);
                                switch(name) {
                                    case "extensionpoint":
                                        runtime.ExtensionPoints.Add(ExtensionPoint.ReadExtensionPoint(addin, xmlReader));
                                        break;
                                    case "conditionextensionpoint":
                                        runtime.conditionExtensionPoints.Add(ConditionExtensionPoint.ReadConditionExtensionPoint(addin, xmlReader));
                                        break;
                                    default:
                                        throw new LoadAddinException("Element \"" + xmlReader.LocalName + "\" of Runtimes Node is invalid.");
                                }
                            break;
                        case XmlNodeType.EndElement:
                            if (xmlReader.LocalName.Equals("runtime", StringComparison.OrdinalIgnoreCase))
                            {
                                return runtime;
                            }
                            break;
                    }
                }
            }
            return runtime;
        }

        /// <summary>
        /// Only runtime children are allowed, and reading ends at the closing runtimes tag, or at
        /// the end of input if that tag never comes.
        /// </summary>
        public static List<Runtime> ReadRuntimes(Addin addin, XmlTextReader xmlReader)
        {
            List<Runtime> runtimes = new List<Runtime>();
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        String name = xmlReader.LocalName.ToLower(CultureInfo.InvariantCulture);
                        if (name == "runtime")
                        {
                            runtimes.Add(ReadRuntime(addin, xmlReader));
                        }
                        else
                        {
                            throw new LoadAddinException("Element \"" + xmlReader.LocalName + "\" of Runtimes Node is invalid.");
                        }                        
                        break;
                    case XmlNodeType.EndElement:
                        if (xmlReader.LocalName.Equals("runtimes", StringComparison.OrdinalIgnoreCase))
                        {
                            return runtimes;
                        }
                        break;
                }
            }
            return runtimes;
        }

        public Runtime(Addin addin, String assembly)
        {
            this.addin = addin;
            this.assembly = assembly;
            this.extensionPoints = new List<ExtensionPoint>();
            this.conditionExtensionPoints = new List<ConditionExtensionPoint>();
        }

        /// <summary>
        /// Assembly.CreateInstance returns null for a type name it does not find, which lets
        /// Addin.CreateInstance move on to the next runtime.
        /// </summary>
        public object CreateInstance(String className)
        {
            Assembly asm = this.GetRuntimeAssembly();
            if (asm != null) 
            {
                return asm.CreateInstance(className);
            }
            return null;
        }

        /// <summary>
        /// Assembly.GetType returns null for an unknown name rather than throwing, so
        /// Addin.CreateType can try the next runtime.
        /// </summary>
        public Type CreateType(String className)
        {
            Assembly asm = this.GetRuntimeAssembly();
            if (asm != null)
            {
                return asm.GetType(className);
            }
            return null;
        }

        /// <summary>
        /// The prefix of the reference picks how the assembly is loaded. A leading colon loads by
        /// assembly name, and a leading ampersand loads from the path after it as given. Anything
        /// else is a file path relative to the add-in's directory, so Tools.dll in directory D
        /// loads D combined with Tools.dll.
        /// </summary>
        private Assembly GetRuntimeAssembly()
        {
            if (this.runtimeAssembly == null)
            {
                // Any failure, including an empty reference whose first character cannot be read,
                // becomes a RunCoreException; the cache stays null, so the next call tries to load
                // again.
                try
                {
                    if (this.assembly[0] == ':')
                    {
                        this.runtimeAssembly = Assembly.Load(this.assembly.Substring(1));
                    }
                    else if(this.assembly[0] == '&') 
                    {
                        this.runtimeAssembly = Assembly.LoadFrom(this.assembly.Substring(1));

                    }
                    else
                    {
                        this.runtimeAssembly = Assembly.LoadFrom(Path.Combine(this.addin.AddinFilePath, this.assembly));
                    }
                }
                catch
                {
                    throw new RunCoreException("Can not load dll: " + this.assembly);
                }
            }
            return this.runtimeAssembly;
        }

        public Addin Addin { 
            get {
                return this.addin;
            } 
        }

        public List<ExtensionPoint> ExtensionPoints{ 
            get {
                return extensionPoints;
            }
        }
        
        public List<ConditionExtensionPoint> ConditionExtensionPoints{ 
            get {
                return conditionExtensionPoints;
            }
        }
    }
}
