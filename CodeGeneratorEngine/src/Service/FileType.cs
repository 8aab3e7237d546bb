
/*
 * Eight file kinds; Unknown is zero, so an unset value reads Unknown.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum FileType
    {
        Unknown,
        Start,
        Sources,
        Platform,
        Interrupt,
        Inclusion,
        Generated,
        Configure
    }
}
