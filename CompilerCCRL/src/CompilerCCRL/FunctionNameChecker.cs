/*
 * Checks a proposed function name against a C-style identifier pattern.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Text.RegularExpressions;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    internal class FunctionNameChecker : IFunctionNameChecker
    {
        public bool IsValidFunctionName(FileFunctionItem functionItem, string newName)
        {
            // A letter or underscore must come first, then letters, digits or underscores:
            // "_init2" and "Tmr1" pass, while "2init", "a-b" and "" fail.
            Regex reC = new Regex("^[a-zA-Z_]+[a-z0-9A-Z_]*$");
            return reC.IsMatch(newName);
        }
    }
}
