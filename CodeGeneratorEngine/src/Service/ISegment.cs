
/*
 * A segment given by a settable integer offset and length.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ISegment
    {
        int Offset { get; set; }

        int Length { get; set; }
    }
}
