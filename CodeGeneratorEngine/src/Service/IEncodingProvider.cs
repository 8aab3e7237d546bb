/*
 * Chooses the text Encoding per project, so it can differ between projects.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IEncodingProvider
    {
        Encoding GetEncoding(IProject project);
    }
}
