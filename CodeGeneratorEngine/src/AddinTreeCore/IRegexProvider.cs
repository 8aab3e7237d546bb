/*
 * Declares one method that returns a regular expression as a string.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public interface IRegexProvider
    {
        string GetRegexString();
    }
}
