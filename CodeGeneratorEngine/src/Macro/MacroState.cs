/*
 * Lists macro lifecycle states: Start/End pairs, then single states, then alias names that reuse
 * Start values.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Start and End states come in pairs; keep them adjacent and in order.
    /// </summary>
    public enum MacroState
    {
        /// <summary>
        /// Implicit values start at 0 here, so every Start is even and its End is the next odd
        /// value; StartLeave is 34 and EndLeave 35.
        /// </summary>
        StartCreating,
        EndCreating,
        
        StartLoadSetting,
        EndLoadSetting,

        StartSaveSeting,
        EndSaveSeting,

        StartShowDefault,
        EndShowDefault,

        StartCheckInput,
        EndCheckInput,

        StartCheckPinView,
        EndCheckPinView,

        StartSetPinConflict,
        EndSetPinConflict,

        StartSetIntConflict,
        EndSetIntConflict,

        StartSetExendInfo,
        EndSetExendInfo,
                        
        StartSetErrorControlState,
        EndSetErrorControlState,

        StartDisposing,
        EndDisposing,

        StartGetPin,
        EndGetPin,

        StartGetFunction,
        EndGetFunction,

        StartGetInterrput,
        EndGetInterrput,

        StartGetTag,
        EndGetTag,

        StartGetReport,
        EndGetReport,

        StartEnter,
        EndEnter,

        StartLeave,
        EndLeave,

        /// <summary>
        /// Unpaired states run from 36 through 42, ending at NotInUse.
        /// </summary>
        SettingView,
        INVISIBLY,
        DisableState,
        UIINITPROC,
        Build,
        InitialInvalid,
        NotInUse,

        /// <summary>
        /// Aliases add no values, so Initializing compares equal to StartCreating.
        /// </summary>
        Initializing = StartCreating,
        Serializing = StartSaveSeting,
        Loading = StartLoadSetting,
        Validating = StartCheckInput
    }
}
