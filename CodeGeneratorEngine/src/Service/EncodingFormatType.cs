
/*
 * Only member is System, which is also the zero value.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum EncodingFormatType
    {
        System
    }
}
