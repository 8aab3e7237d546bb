/*
 * Declares a single test of whether an IProject is supported.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public interface IResourceChecker
    {
        bool Support(IProject project);
    }
}
