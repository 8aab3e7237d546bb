namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A message sent through <see cref="MessageService"/>, with data attached by key.
    /// </summary>
    public abstract class AbstractCoreMessagePieceBase
    {
        // Fields
        private CoreMessagePieceBaseType type;
        private ICoreMessageAssistant assistant;
        private string message;
        private MessageAttachData data = new MessageAttachData();

        protected AbstractCoreMessagePieceBase(CoreMessagePieceBaseType type, ICoreMessageAssistant assistant, string message)
        {
            this.type = type;
            this.assistant = assistant;
            this.message = message;
        }

        public CoreMessagePieceBaseType MessagePieceBaseType
        {
            get { return this.type; }
        }

        public ICoreMessageAssistant MessageAssistant
        {
            get { return this.assistant; }
        }

        public string Message
        {
            get { return this.message; }
        }

        public void SetData<T>(string key, T value)
        {
            this.data[key] = value;
        }

        /// <summary>
        /// Returns the value stored under the key, or the default when there is none or it is
        /// not a T.
        /// </summary>
        public T GetData<T>(string key, T defaultValue)
        {
            object value;
            if (this.data.TryGetValue(key, out value) && value is T)
            {
                return (T)value;
            }
            return defaultValue;
        }
    }
}
