
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The message sent from a macro or an external module to another.
    /// </summary>
    public abstract class MacroMessage
    {
        #region private fields

        /// <summary>
        /// Base for every message type; each derived class fixes the destination type in its
        /// constructor.
        /// </summary>
        private MacroControl msgsource;
        private MessageDestinationType msgdestination;
        private object msgresult;
        private string msgdesname;
        #endregion

        #region public property

        /// <summary>
        /// Indicate the message source macro.
        /// </summary>
        public MacroControl MsgSource
        {
            get
            { return this.msgsource; }
            set
            { this.msgsource = value; }
        }

        /// <summary>
        /// Indicate the message destination macro.
        /// </summary>
        public MessageDestinationType MsgDestination
        {
            get
            { return this.msgdestination; }
        }

        /// <summary>
        /// The result returned by the receiver
        /// </summary>
      	public object MsgResult
      	{
      		get
      		{ return this.msgresult; }
      		set
      		{ this.msgresult = value; }
      	}

        /// <summary>
        /// Unlike the destination type, this can be changed after construction.
        /// </summary>
        public string MsgDestinationName
        {
            get { return this.msgdesname; }
            set{ this.msgdesname = value; }
        }
        #endregion
        #region constructor

        /// <summary>
        /// Create a new MacroMessage object.
        /// </summary>
        /// <param name="dest">The destination type of this message.</param>
        /// <param name="mesdesname">The name of the destination.</param>
        protected MacroMessage(MessageDestinationType dest,string mesdesname)
        {
            this.msgdesname = mesdesname;
            msgdestination = dest;
        }
        #endregion
    }
}
