namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    
    /// <summary>
    /// Description of IMessageReceiver.
    /// </summary>
    public interface IMessageReceiver
    {
        /// <summary>
        /// Counterpart of IMessageSender.SendMessage.
        /// </summary>
        void ReceiveMessage(MacroMessage msg);
    }
}
