namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ExistExpression
    /// </summary>
    internal class ExistExpression : Expression
    {
        /// <summary>
        /// Token
        /// </summary>
        private OperationToken token;

        /// <summary>
        /// Constructor of ExistExpression class.
        /// </summary>
        /// <param name="token">Operation token</param>
        public ExistExpression(OperationToken token)
        {
            this.token = token;
        }

        /// <summary>
        /// Config file gets token KeyWord and Value.
        /// </summary>
        /// <returns>True : Config File GetTokenValue is valid</returns>
        public override bool IsValid()
        {
            // Only presence is tested here; the tag's value is not read.
            return this.token.VerbToken.Template.TagStrategy.ContainsTag(this.token.KeyWord);
        }

        /// <summary>
        /// Compare the value and configuration file value.
        /// </summary>
        /// <param name="value">Compare value</param>
        /// <returns>True : Same</returns>
        public virtual bool IsValid(string value)
        {
            // Here the keyword is a literal rather than a tag name. It is compared ordinally and
            // case-sensitively, and a null value never matches a non-null keyword.
            return this.KeyWord == value;
        }

        /// <summary>
        /// Gets KeyWord
        /// </summary>
        public override string KeyWord
        {
            get
            {
                return this.token.KeyWord;
            }
        }

        /// <summary>
        /// Gets VerbToken
        /// </summary>
        public override VerbToken VerbToken
        {
            get
            {
                return this.token.VerbToken;
            }
        }
    }
}
