/*
 * Declares pin conflict suppression per device: a bool test by device name, a collection of all
 * suppressed devices, and a setter.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISuppressPinConflictHandler
    {
        bool IsSuppressPinConflict(string devName);
        ICollection<string> GetAllSuppressPinConflictDevices();
        void SetDeviceSuppressPinConflict(string deviceName, bool suppress);
    }
}
