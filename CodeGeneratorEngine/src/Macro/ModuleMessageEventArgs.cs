using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// This class describes the arguments passed with module message events.
    /// </summary>
    public class ModuleMessageEventArgs : EventArgs
    {
        #region private Variable
        MacroMessage m_message;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ModuleMessageEventArgs class. 
        /// </summary>
        /// <param name="mmsg"></param>
        public ModuleMessageEventArgs(MacroMessage mmsg)
        {
            // Only module-bound messages are accepted; any other destination throws, so the stored
            // message starts out with an internal or external module destination.
            if (mmsg.MsgDestination == MessageDestinationType.ExternalModule
                || mmsg.MsgDestination == MessageDestinationType.InternalModule)
            {
                m_message = mmsg;
            }
            else
            {
                throw new ArgumentException("The MessageDestinationType of Argument mmsg is wrong!");
            }
        }
        #endregion
        #region public Property
        /// <summary>
        /// Internal or external module message
        /// </summary>
        public MacroMessage Message
        {
            get { return m_message; }
            // The setter does not repeat the constructor's destination check, so a message with
            // any destination can be assigned here.
            set { m_message = value; }
        }
        #endregion
    }
}
