using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The event arguments of when there is a change in the macro state. 
    /// </summary>
    public class MacroStateChangedArgs : EventArgs
    {
        #region private fields

        private MacroControl macro;
        private MacroState beforestate;
        private MacroState currentstate;

        #endregion

        #region constructor

        public MacroStateChangedArgs(MacroControl macro,
                                     MacroState beforestate,
                                     MacroState currentstate)
        {
            this.macro = macro;
            this.beforestate = beforestate;
            // Goes through the property setter, unlike the other two fields, but the result is the
            // same.
            this.CurrentState = currentstate;
        }
        #endregion

        #region public property

        /// <summary>
        /// The MacroControl object whose state is changed
        /// </summary>
        public MacroControl MacroControl
        {
            get
            {
                return this.macro;
            }
            set
            {
                this.macro = value;
            }
        }

        /// <summary>
        /// The state before the change
        /// </summary>
        public MacroState BeforeState
        {
            get
            {
                return this.beforestate;
            }
            set
            {
                this.beforestate = value;
            }
        }

        /// <summary>
        /// The state after the change
        /// </summary>
        public MacroState CurrentState
        {
            get
            {
                return this.currentstate;
            }
            set
            {
                this.currentstate = value;
            }
        }

        /// <summary>
        /// Reads RelatedProject from the macro each time, so it throws if MacroControl is null.
        /// </summary>
        public IProject Project
        {
            get { return this.macro.RelatedProject; }
        }

        /// <summary>
        /// The relevant data of the state
        /// </summary>
        public object StateData { get; set; }

        /// <summary>
        /// The result of initial, apply, fix and reset
        /// </summary>
        public object ResultData { get; set; }

        #endregion
    }
}
