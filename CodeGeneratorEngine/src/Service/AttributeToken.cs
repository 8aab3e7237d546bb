namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// AttributeToken class.
    /// </summary>
    internal class AttributeToken
    {
        /// <summary>
        /// Key word.
        /// </summary>
        private string keyWord;

        /// <summary>
        /// Type of key word.
        /// </summary>
        private AttributeType type;

        /// <summary>
        /// VerbToken.
        /// </summary>
        private VerbToken verbToken;

        /// <summary>
        /// Initializes a new instance of the AttributeToken class.
        /// </summary>
        /// <param name="verbToken">VerbToken.</param>
        /// <param name="keyWord">Key word.</param>
        public AttributeToken(VerbToken verbToken, string keyWord)
            : this(verbToken, keyWord, AttributeType.Variable)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AttributeToken class.
        /// </summary>
        /// <param name="verbToken">VerbToken.</param>
        /// <param name="keyWord">Key word.</param>
        /// <param name="type">Type of key word.</param>
        public AttributeToken(VerbToken verbToken, string keyWord, AttributeType type)
        {
            // verbToken may be null, as it is for the empty value that VariableAttributeChain
            // creates.
            this.verbToken = verbToken;
            this.keyWord = keyWord;
            this.type = type;
        }

        /// <summary>
        /// Gets key word.
        /// </summary>
        public virtual string KeyWord
        {
            // This is virtual so that derived tokens can supply their own keyword.
            get { return this.keyWord; }
        }

        /// <summary>
        /// Gets type.
        /// </summary>
        public AttributeType Type
        {
            get { return this.type; }
        }

        /// <summary>
        /// Gets or sets a value.
        /// </summary>
        public virtual VerbToken VerbToken
        {
            get
            {
                return this.verbToken;
            }

            set
            {
                this.verbToken = value;
            }
        }
    }
}
