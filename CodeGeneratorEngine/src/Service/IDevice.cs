/*
 * A device exposes only its Guid, the sole member.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IDevice
    {
        Guid Guid { get; }
    }
}
