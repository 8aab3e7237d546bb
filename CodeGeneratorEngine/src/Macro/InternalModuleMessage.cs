
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The message from a macro to an internal module of a specified macro of a given type.
    /// </summary>
    public abstract class InternalModuleMessage : MacroMessage
    {
        #region private
        private InternalModuleMessageFunction msgfunction;
        #endregion
        #region public property

        /// <summary>
        /// The function.
        /// </summary>
        public InternalModuleMessageFunction MsgFunction
        {
            get
            { return this.msgfunction; }
            // Only derived message classes can change the function.
            protected set
            { this.msgfunction = value; }
        }
        #endregion
        #region constructor

        /// <summary>
        /// Create a new InternalModuleMessage object.
        /// </summary>
        /// <param name="msgfunction">the function of this message.</param>
        protected InternalModuleMessage(InternalModuleMessageFunction msgfunction)
            : base(MessageDestinationType.InternalModule, string.Empty)
        {
            this.msgfunction = msgfunction;
        }

        #endregion
    }
}
