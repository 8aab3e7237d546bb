using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine
{
    /// <summary>
    /// Base of the exceptions the engine throws itself.
    /// </summary>
    public class EngineException : Exception
    {
        public EngineException()
        {
        }

        public EngineException(string message)
            : base(message)
        {
        }

        public EngineException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
