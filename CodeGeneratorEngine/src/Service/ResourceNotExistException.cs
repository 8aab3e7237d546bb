/*
 * Holds no state of its own: each constructor forwards an optional message and inner exception to
 * EngineException, so callers can catch this type apart from other engine errors.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ResourceNotExistException: EngineException
    {
        public ResourceNotExistException()
        {
        }

        public ResourceNotExistException(string message)
            : base(message)
        {
        }

        public ResourceNotExistException(string message, Exception innerException) 
            : base(message, innerException)
        {
        }
    }
}
