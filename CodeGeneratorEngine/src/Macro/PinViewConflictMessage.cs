/*
 * Carries a macro control and its error status in an internal module message with the
 * PinViewConflict function code, plus a flag asking for an immediate refresh.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// PinViewConflict Message format for CodeGenerator use.
    /// </summary>
    internal class PinViewConflictMessage : InternalModuleMessage
    {
        MacroControl macro;
        MacroErrorStatus errorStatus;
        /// <summary>
        /// Stays false unless the three-argument constructor sets it.
        /// </summary>
        bool refreshRightNow;

        internal MacroControl Macro
        {
            get
            {
                return macro;
            }
        }
        internal MacroErrorStatus ErrorStatus
        {
            get
            {
                return errorStatus;
            }
        }
        internal bool RefreshRightNow
        {
            get
            {
                return refreshRightNow;
            }
        }

        internal PinViewConflictMessage(MacroControl macro, MacroErrorStatus errorStatus)
            : base(InternalModuleMessageFunction.PinViewConflict)
        {
            this.macro = macro;
            this.errorStatus = errorStatus;
        }

        /// <summary>
        /// Chains to the two-argument constructor to store the macro and the status, then sets the
        /// refresh flag.
        /// </summary>
        internal PinViewConflictMessage(MacroControl macro, MacroErrorStatus errorStatus, bool refreshRightNow)
            : this(macro, errorStatus)
        {
            this.refreshRightNow = refreshRightNow;
        }
    }
}
