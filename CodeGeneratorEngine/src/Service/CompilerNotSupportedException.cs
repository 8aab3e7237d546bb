using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// This class is an exception ,which will throw so as the pointed compiler is not supported in our code generator tool.
    /// </summary>
    public class CompilerNotSupportedException : EngineException
    {
        /// <summary>
        /// Construct an instance of <c>CompilerNotSupportedException</c> with the specified error message.
        /// </summary>
        /// <param name="message">The message of CompilerNotSupportedException.</param>
        /// <param name="innerException">The inner Exception of CompilerNotSupportedException.</param>
        public CompilerNotSupportedException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct an instance of <c>CompilerNotSupportedException</c> with the specified error message.
        /// </summary>
        /// <param name="message">The message of CompilerNotSupportedException.</param>
        public CompilerNotSupportedException(string message) : base(message)
        {
        }

        /// <summary>
        /// Construct an instance of <c>CompilerNotSupportedException</c>.
        /// </summary>
        public CompilerNotSupportedException()
        {
        }
    }
}
