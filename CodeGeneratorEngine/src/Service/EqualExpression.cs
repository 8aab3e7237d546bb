namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// EqualExpression class.
    /// </summary>
    internal class EqualExpression : Expression
    {
        /// <summary>
        /// Key value.
        /// </summary>
        private ExistExpression keyToken;

        /// <summary>
        /// Value.
        /// </summary>
        private ExistExpression valueToken;

        /// <summary>
        /// Constructor of EqualExpression class.
        /// </summary>
        /// <param name="keyToken">ExistExpression</param>
        /// <param name="valueToken">ExistExpression</param>
        public EqualExpression(ExistExpression keyToken, ExistExpression valueToken)
        {
            this.keyToken = keyToken;
            this.valueToken = valueToken;
        }

        /// <summary>
        /// Obtain the validity of the expression.
        /// </summary>
        /// <returns>True : expression is valid</returns>
        public override bool IsValid()
        {
            // A missing key tag makes the whole comparison false, so the value side is never
            // consulted.
            if (!this.keyToken.VerbToken.Template.TagStrategy.ContainsTag(this.keyToken.KeyWord))
            {
                return false;
            }

            string realValue = this.keyToken.VerbToken.Template.TagStrategy.GetTagValue(this.keyToken.KeyWord);
            // Compares realValue with each literal by exact ordinal string equality. A comma list
            // on the value side matches if any of its items equals realValue.
            return this.valueToken.IsValid(realValue);
        }
    }
}
