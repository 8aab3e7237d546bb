/*
 * Declares an empty parser action type that holds no state or behavior.
 */
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ParserAction
    {
    }
}
