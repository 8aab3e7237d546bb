namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// KeyValuePairToken class.
    /// </summary>
    internal class KeyValuePairToken : AttributeToken
    {
        /// <summary>
        /// Key.
        /// </summary>
        private AttributeToken key;

        /// <summary>
        /// Value.
        /// </summary>
        private AttributeToken value;

        /// <summary>
        /// Initializes a new instance of the KeyValuePairToken class.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        public KeyValuePairToken(AttributeToken key, AttributeToken value)
            : base(null, null)
        {
            // The base keyword is null, so chains that compare KeyWord never match a finished pair
            // again.
            this.key = key;
            this.value = value;
        }

        /// <summary>
        /// Gets key.
        /// </summary>
        public virtual string Key
        {
            // Throws NullReferenceException when the key token is null.
            get { return this.key.KeyWord; }
        }

        /// <summary>
        /// Gets value.
        /// </summary>
        public virtual string Value
        {
            get 
            {
                if (this.value == null)
                {
                    return null;
                }

                // A leading quote strips one char from each end: "9600" in quotes gives 9600. The
                // last char is removed whatever it is, and a one-char value makes Substring throw.
                if (!string.IsNullOrEmpty(this.value.KeyWord) && this.value.KeyWord.StartsWith("\"", System.StringComparison.Ordinal))
                {
                    return this.value.KeyWord.Substring(1, this.value.KeyWord.Length - 2);
                }

                return this.value.KeyWord;
            }
        }

        /// <summary>
        /// Gets a value.
        /// </summary>
        public override VerbToken VerbToken
        {
            get
            {
                // Comes from the key token, so a pair built by VariableAttributeChain reports its
                // key's verb token.
                return this.key.VerbToken;
            }
        }
    }
}
