/*
 * Engine exception type deriving from EngineException, with three constructors that each pass
 * their arguments to the matching base constructor.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ProjectDatedestroyException : EngineException
    {
        public ProjectDatedestroyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ProjectDatedestroyException(string message)
            : base(message)
        {        
        }

        public ProjectDatedestroyException()
        {
        }
    }
}
