/*
 * Finds code templates embedded as manifest resources in device and macro assemblies for projects
 * using a supported API style. Lookups by template name alone search the device assembly; module
 * lookups search the assembly defining each macro control, load each assembly's matching template
 * at most once, and attach per-macro tag dictionaries to it. Loaded macro templates are kept in a
 * static cache shared by all builders. Subclasses supply the device assembly and choose the API
 * style word used to match resource names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Resources.Tools;
using System.Reflection;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class AbstractDeviceTemplateBuilder : IMacroTemplateBuilder, IChipFileTemplateBuilder
    {
        /// <summary>
        /// Assembly, then resource name, to loaded Template. Entries are never removed, so the same
        /// Template object is handed out on every later request for that resource.
        /// </summary>
        private static Dictionary<Assembly, Dictionary<string, Template>> templateCache = new Dictionary<Assembly, Dictionary<string, Template>>();

        /// <summary>
        /// Prefix placed before the template name when matching macro resources: for main.c, a
        /// resource whose name ends in CGAPI_GSCE3_2.main.c matches.
        /// </summary>
        private string apiStyleWord = "CGAPI_GSCE3_2.";

        protected string ApiStyleWord
        {
            get { return apiStyleWord; }
            set { apiStyleWord = value; }
        }

        protected abstract System.Reflection.Assembly GetDeviceAssembly();

        public bool CanBuilder(IProject project, string tplName)
        {
            ApiStyleDescriptor apiStyle = ApiStyleService.GetApiStyle(project);
            if (!SupportApiStyle(apiStyle))
            {
                return false;
            }

            foreach (string resName in GetDeviceAssembly().GetManifestResourceNames())
            {
                // Ordinal suffix match with a leading dot, so main.c matches a resource ending in
                // .main.c but not one ending in xmain.c.
                if (resName.EndsWith("." + tplName, StringComparison.Ordinal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first matching resource read from the device assembly, or null; this
        /// overload does not check the API style itself.
        /// </summary>
        public Template GetTemplate(IProject project, string tplName)
        {
            foreach (string resName in GetDeviceAssembly().GetManifestResourceNames())
            {
                if (resName.EndsWith("." + tplName, StringComparison.Ordinal))
                {
                    return Template.ReadFromStream(GetDeviceAssembly().GetManifestResourceStream(resName));
                }
            }

            return null;
        }

        public bool CanBuilder(IProject project, string moduleGuid, string tplName)
        {
            ApiStyleDescriptor apiStyle = ApiStyleService.GetApiStyle(project);
            if (!SupportApiStyle(apiStyle))
            {
                return false;
            }

            ModuleControl moduleControl = ModuleDescriptorService.GetModules(project).GetModule(moduleGuid).ModuleControl as ModuleControl;
            moduleControl.CreateAllMacroControls();
            foreach (MacroControl macroControl in moduleControl.AllMacroControls)
            {
                foreach (string resName in GetMacroAssembly(macroControl).GetManifestResourceNames())
                {
                    if (resName.EndsWith(ApiStyleWord + tplName, StringComparison.Ordinal))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public List<Template> GetTemplate(IProject project, string moduleGuid, string tplName)
        {
            ModuleDescriptor module = ModuleDescriptorService.GetModules(project).GetModule(moduleGuid);
            ModuleControl moduleControl = module.ModuleControl as ModuleControl;

            Dictionary<Assembly, Template> result = new Dictionary<Assembly, Template>();

            // A module that supplies its own tags uses only the assembly of its first macro
            // control and registers one ModuleTag dictionary; AllMacroControls must then hold at
            // least one entry.
            if (moduleControl is IModuleTagCustomer)
            {
                Assembly macroAssembly = GetMacroAssembly(moduleControl.AllMacroControls[0]);
                if (!result.ContainsKey(macroAssembly))
                {
                    foreach (string resName in macroAssembly.GetManifestResourceNames())
                    {
                        if (resName.EndsWith(ApiStyleWord + tplName, StringComparison.Ordinal))
                        {
                            AddTemplate(result, macroAssembly, resName);
                            break;
                        }
                    }
                }

                if (result.ContainsKey(macroAssembly))
                {
                    result[macroAssembly].TagStrategy.MacroTag.AddSubDictionary("ModuleTag", ((IModuleTagCustomer)moduleControl).CustomTag());
                }
            }
            else
            {
                // Macro controls from the same assembly share one template: the resource is loaded
                // for the first of them, and each then adds its own tag dictionary under its
                // MacroName. Assemblies without a matching resource contribute no template.
                foreach (MacroControl macroControl in moduleControl.AllMacroControls)
                {
                    Assembly macroAssembly = GetMacroAssembly(macroControl);
                    
                    if (!result.ContainsKey(macroAssembly))
                    {
                        foreach (string resName in macroAssembly.GetManifestResourceNames())
                        {
                            if (resName.EndsWith(ApiStyleWord + tplName, StringComparison.Ordinal))
                            {
                                AddTemplate(result, macroAssembly, resName);
                                break;
                            }
                        }
                    }

                    if (result.ContainsKey(macroAssembly))
                    {
                        result[macroAssembly].TagStrategy.MacroTag.AddSubDictionary(macroControl.MacroName, TagService.GetMacroTag(module, macroControl));
                    }
                }
            }

            return result.Values.ToList<Template>();
        }

        
        protected virtual bool SupportApiStyle(ApiStyleDescriptor apiStyle)
        {
            if (apiStyle.Guid == "CGAPI_GSCE3_2")
            {
                return true;
            }

            return false;
        }

        private Assembly GetMacroAssembly(MacroControl macro)
        {
            return macro.GetType().Assembly;
        }

        private void AddTemplate(Dictionary<Assembly, Template> result, Assembly tempAssembly, string resTemplate)
        {
            // A cached template is reused, so its tag strategy is cleared before the caller adds
            // this request's macro tags; result.Add would throw on a repeated assembly, which the
            // callers' ContainsKey checks prevent.
            if (templateCache.ContainsKey(tempAssembly) && templateCache[tempAssembly].ContainsKey(resTemplate))
            {
                templateCache[tempAssembly][resTemplate].TagStrategy.Clear();
                result.Add(tempAssembly, templateCache[tempAssembly][resTemplate]);
                return;
            }

            Template macroTemplate = Template.ReadFromStream(tempAssembly.GetManifestResourceStream(resTemplate));
            result.Add(tempAssembly, macroTemplate);
            if (!templateCache.ContainsKey(tempAssembly))
            {
                templateCache.Add(tempAssembly, new Dictionary<string, Template>());
            }
            templateCache[tempAssembly].Add(resTemplate, macroTemplate);
        }
    }

    /// <summary>
    /// Matches resources with the CGAPI_GSCE3_2. prefix and only projects whose API style Guid is
    /// CGAPI_GSCE3_2, the same as the base defaults.
    /// </summary>
    public abstract class AbstractCGAPIDeviceTemplateBuilder : AbstractDeviceTemplateBuilder
    {
        public AbstractCGAPIDeviceTemplateBuilder()
        {
            ApiStyleWord = "CGAPI_GSCE3_2.";
        }

        protected override bool SupportApiStyle(ApiStyleDescriptor apiStyle)
        {
            if (apiStyle.Guid == "CGAPI_GSCE3_2")
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Switches both the resource prefix and the accepted API style Guid to RAPI_GSCE3_2, keeping
    /// the two in step.
    /// </summary>
    public abstract class AbstractRAPIDeviceTemplateBuilder : AbstractDeviceTemplateBuilder
    {
        protected AbstractRAPIDeviceTemplateBuilder()
        {
            ApiStyleWord = "RAPI_GSCE3_2.";
        }

        protected override bool SupportApiStyle(ApiStyleDescriptor apiStyle)
        {
            if (apiStyle.Guid == "RAPI_GSCE3_2")
            {
                return true;
            }

            return false;
        }
    }
}
