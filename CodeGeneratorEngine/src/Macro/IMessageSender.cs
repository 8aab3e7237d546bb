namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IMessageSender.
    /// </summary>
    public interface IMessageSender
    {
        /// <summary>
        /// Routing follows the message's destination type.
        /// </summary>
        void SendMessage(MacroMessage msg);
    }
}
