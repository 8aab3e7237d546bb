/*
 * List of pin entries that DeviceInformation copies through Clone when it clones a device.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of PinInformationCollection.
    /// </summary>
    public class PinInformationCollection : List<PinInformation>, System.ICloneable
    {
        #region ICloneable Members

        public object Clone()
        {
            PinInformationCollection collection = new PinInformationCollection();
            for (int i = 0; i < this.Count; i++)
            {
                // Each pin is copied through its own Clone, so the copy holds new pin objects in
                // the same order.
                collection.Add((PinInformation)base[i].Clone());
            }
            return collection;
        }

        #endregion
    }
}
