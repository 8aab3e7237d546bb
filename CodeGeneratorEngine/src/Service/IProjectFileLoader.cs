/*
 * Loads project data as SerializableData from a TextReader or a StreamReader.
 */
using System.IO;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectFileLoader
    {
        SerializableData Load(TextReader reader);

        SerializableData Load(StreamReader reader);
    }
}
