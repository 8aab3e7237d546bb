/*
 * Supplies parsed code templates to projects of two API styles, and each builder answers only for
 * its own style Guid. CanBuilder is the guard: ".c" and ".h" always pass for the matching style,
 * and other names pass only when an embedded resource exists under that style's Templates folder.
 * GetTemplate does not check the style itself. It reads the embedded resource once per name, keeps
 * the result in a static per-class dictionary, and hands back that cached instance on later calls
 * after running ClearSubTemplate on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    internal class CGAPITemplateBuilder : IGeneralTemplateBuilder
    {
        /// <summary>
        /// The cache is shared by all instances and keyed by template name alone, so one loaded
        /// template serves every project that reaches this builder.
        /// </summary>
        private static Dictionary<string, Template> cgapiTemplates = new Dictionary<string, Template>();

        #region ITemplateBuilder Members
        public bool CanBuilder(IProject project, string tplName)
        {
            //only support Gscew3.2 - CGAPI
            if (ApiStyleService.GetApiStyle(project).Guid != "CGAPI_GSCE3_2")
            {
                return false;
            }

            // ".c" and ".h" need no resource check here because GetTemplate maps them to the std.c
            // and std.h resources.
            if (tplName == ".c"
                || tplName == ".h")
            {
                return true;
            }
            else
            {
                // Any other name is appended to the style's folder path, so "main.c" is looked up
                // as ...Templates.CGAPI_GSCE3_2.main.c, and the name must match exactly, including
                // case.
                return Assembly.GetExecutingAssembly().GetManifestResourceNames().Contains<string>("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.CGAPI_GSCE3_2." + tplName);
            }
        }

        public Template GetTemplate(IProject project, string tplName)
        {
            Template tpl = null;
            // Only the first request for a name reads and parses the embedded resource; later
            // requests take the cached object.
            if (!cgapiTemplates.ContainsKey(tplName))
            {
                Stream s = null;
                if (tplName == ".c")
                {
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.CGAPI_GSCE3_2.std.c");
                }
                else if (tplName == ".h")
                {
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.CGAPI_GSCE3_2.std.h");
                }
                else
                {
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.CGAPI_GSCE3_2." + tplName);
                }

                tpl = Template.ReadFromStream(s);
                cgapiTemplates.Add(tplName, tpl);
            }
            else
            {
                tpl = cgapiTemplates[tplName] as Template;
            }

            // This runs on fresh and cached templates alike, so every caller gets the same shared
            // object, not a copy, with ClearSubTemplate already applied.
            tpl.ClearSubTemplate();
            return tpl;
        }
        #endregion
    }

    /// <summary>
    /// Works the same way as the CGAPI builder for the RAPI_GSCE3_2 style, with its own cache and
    /// its own resource folder.
    /// </summary>
    internal class RAPITemplateBuilder : IGeneralTemplateBuilder
    {
        private static Dictionary<string, Template> rapiTemplates = new Dictionary<string, Template>();

        #region ITemplateBuilder Members
        public bool CanBuilder(IProject project, string tplName)
        {
            //only support Gscew3.2 - RAPI
            if (ApiStyleService.GetApiStyle(project).Guid != "RAPI_GSCE3_2")
            {
                return false;
            }

            if (tplName == ".c"
                || tplName == ".h")
            {
                return true;
            }
            else
            {
                return Assembly.GetExecutingAssembly().GetManifestResourceNames().Contains<string>("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.RAPI_GSCE3_2." + tplName);
            }
        }

        public Template GetTemplate(IProject project, string tplName)
        {
            Template tpl = null;

            if (!rapiTemplates.ContainsKey(tplName))
            {
                Stream s = null;

                if (tplName == ".c")
                {
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.RAPI_GSCE3_2.std.c");
                }
                else if (tplName == ".h")
                {
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.RAPI_GSCE3_2.std.h");
                }
                else
                {
                    // The name is appended to this style's folder, so "main.c" resolves to
                    // ...Templates.RAPI_GSCE3_2.main.c.
                    s = Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Templates.RAPI_GSCE3_2." + tplName);
                }

                tpl = Template.ReadFromStream(s);
                rapiTemplates.Add(tplName, tpl);
            }
            else
            {
                tpl = rapiTemplates[tplName] as Template;
            }

            // This is applied on every return, so repeated requests for one name share one
            // instance in its cleared state.
            tpl.ClearSubTemplate();
            return tpl;
        }
        #endregion
    }
}
