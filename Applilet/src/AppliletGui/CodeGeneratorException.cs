using System;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Thrown by the project browser when a node finds its project item in a state it cannot show.
    /// </summary>
    public class CodeGeneratorException : Exception
    {
        public CodeGeneratorException(string message)
            : base(message)
        {
        }
    }
}
