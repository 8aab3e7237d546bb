/*
 * Carries a collection of ChangedData entries in an internal module message whose function code is
 * GlobalValueChanged, so a receiver can read which values changed. The collection is kept by
 * reference, exactly as the caller passed it.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// This class have GlobalValueChangedMessage with <seealso cref="GlobalValueChangedMessage"/>
    /// </summary>
    internal class GlobalValueChangedMessage : InternalModuleMessage
    {
        #region Fields
        private ICollection<ChangedData> changeddatas;
        #endregion Fields

        //..........................class initializer...............
        internal GlobalValueChangedMessage(ICollection<ChangedData> changeddatas)
            : base(InternalModuleMessageFunction.GlobalValueChanged)
        {
            this.changeddatas = changeddatas;
        }

        /// <summary>
        /// Exposes the stored collection itself; nothing is copied or checked for null.
        /// </summary>
        internal ICollection<ChangedData> ChangedDatas
        {
            get
            {
                return changeddatas;
            }
        }
    }
}
