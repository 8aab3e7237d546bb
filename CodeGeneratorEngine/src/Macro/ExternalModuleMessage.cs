
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The message from a macro to an external module.
    /// </summary>
    public abstract class ExternalModuleMessage : MacroMessage
    {
        #region private
        private ExternalModuleMessageFunction msgfunction;
        #endregion
        #region public property
        /// <summary>
        /// The function.
        /// </summary>
        public ExternalModuleMessageFunction MsgFunction
        {
            get { return this.msgfunction; }
            // Only derived message classes can change the function after construction.
            protected set { this.msgfunction = value; }
        }
        #endregion
        #region constructor

        /// <summary>
        /// Create a new ExternalModuleMessage object.
        /// </summary>
        /// <param name="msgfunction">The function of this message.</param>
        /// <param name="desmodule">The module to be handled</param>
        protected ExternalModuleMessage(ExternalModuleMessageFunction msgfunction,
                                        string desmodule)
            : base(MessageDestinationType.ExternalModule, desmodule)
        {
            this.msgfunction = msgfunction;
        }
        #endregion
    }
}
