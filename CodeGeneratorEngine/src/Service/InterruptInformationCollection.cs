/*
 * List of interrupt entries whose Clone copies each entry through that entry's own Clone, keeping
 * the order.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of InterruptInformationCollection.
    /// </summary>
    public class InterruptInformationCollection : List<InterruptInformation>, System.ICloneable
    {
        #region ICloneable Members

        public object Clone()
        {
            InterruptInformationCollection collection = new InterruptInformationCollection();
            for (int i = 0; i < this.Count; i++)
            {
                // base[i] reads the list element directly, and an empty list gives an empty clone.
                collection.Add((InterruptInformation)base[i].Clone());
            }
            return collection;
        }

        #endregion
    }
}
