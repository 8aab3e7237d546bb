
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The message from a macro to another macro.
    /// </summary>
    public abstract class InternalMacroMessage : MacroMessage
    {
        #region private
        private InternalMacroMessageFunction msgfunction;
        private InternalMacroMessageDestinationType type;
        #endregion
        #region public property

        /// <summary>
        /// The function.
        /// </summary>
        public InternalMacroMessageFunction MsgFunction
        {
            get { return msgfunction; }
            protected set { msgfunction = value; }
        }

        /// <summary>
        /// Indicate the destination type of this message
        /// </summary>
        public InternalMacroMessageDestinationType InternalMacroDestinationType
        {
            get { return this.type; }
            set { this.type = value; }
        }
        #endregion
        #region constructor

        /// <summary>
        /// Create a new InternalMacroMessage object.
        /// </summary>
        /// <param name="msgfunction">The function of this message.</param>
        /// <param name="msgdesmacro">The macro to be handled</param>
        protected InternalMacroMessage(InternalMacroMessageFunction msgfunction,
                                       string msgdesmacro)
            : base(MessageDestinationType.InternalMacro, msgdesmacro)
        {
            this.msgfunction = msgfunction;
        }
        #endregion
    }
}
