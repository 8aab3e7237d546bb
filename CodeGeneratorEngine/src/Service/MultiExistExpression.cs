namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// MultiExistExpression class.
    /// Use for channel expression.
    /// </summary>
    internal class MultiExistExpression : ExistExpression
    {
        /// <summary>
        /// Sub ExistExpression 1
        /// </summary>
        private ExistExpression exist1;

        /// <summary>
        /// Sub ExistExpression 2
        /// </summary>
        private ExistExpression exist2;

        /// <summary>
        /// Constructor of MultiExistExpression class.
        /// </summary>
        /// <param name="exist1">ExistExpression</param>
        /// <param name="exist2">ExistExpression</param>
        public MultiExistExpression(ExistExpression exist1, ExistExpression exist2)
            : base(null)
        {
            // The base token is null, so the inherited token-based getters would throw
            // NullReferenceException. Only the overrides below can be used on this instance.
            this.exist1 = exist1;
            this.exist2 = exist2;
        }

        /// <summary>
        /// Obtain the validity of the expression.
        /// </summary>
        /// <returns>True : expression is valid</returns>
        public override bool IsValid()
        {
            // This is an any-of test: it is true once either item's tag exists. Nested lists
            // recurse through both branches.
            if (this.exist1.IsValid())
            {
                return true;
            }

            if (this.exist2.IsValid())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Obtain the validity of the expression with value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>True : expression is valid.</returns>
        public override bool IsValid(string value)
        {
            // This is true when value equals the keyword of any listed item. For example, a list
            // of a and b matches the value b.
            if (this.exist1.IsValid(value))
            {
                return true;
            }

            if (this.exist2.IsValid(value))
            {
                return true;
            }

            return false;
        }
    }
}
