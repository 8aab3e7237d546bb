
/*
 * Pairs a CanBuilder test with GetTemplate for the same project and template name.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IChipFileTemplateBuilder
    {
        bool CanBuilder(IProject project, string tplName);

        Template GetTemplate(IProject project, string tplName);
    }
}
