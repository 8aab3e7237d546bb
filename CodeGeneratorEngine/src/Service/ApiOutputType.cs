
/*
 * Five output kinds for API generation; Default is the zero value.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum ApiOutputType
    {
        Default,
        InitMode,
        SingleFile,
        File,
        YaFilePerFunction
    }
}
