/*
 * Bit flags 1, 2, 4 and 8. NoMutex is 1, not 0, so NoMutex | PinMutex is 3.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{    
    [Flags]
    public enum MutexType
    {
        NoMutex = 0x01,
        PinMutex = 0x02,
        IntMutex = 0x04,
        CustomerMutex = 0x08,        
    };
}
