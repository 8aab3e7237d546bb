/*
 * Unlike the other builders, it also takes a module GUID and returns a list of templates.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IMacroTemplateBuilder
    {
        bool CanBuilder(IProject project, string moduleGuid, string tplName);

        List<Template> GetTemplate(IProject project, string moduleGuid, string tplName);
    }
}
