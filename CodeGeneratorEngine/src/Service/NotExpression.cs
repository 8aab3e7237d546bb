namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// NotExpression class.
    /// </summary>
    internal class NotExpression : Expression
    {
        /// <summary>
        /// Operand
        /// </summary>
        private Expression operand1;

        /// <summary>
        /// Constructor of NotExpression class.
        /// </summary>
        /// <param name="operand1">Expression</param>
        public NotExpression(Expression operand1)
        {
            // The operand must be non-null, because IsValid dereferences it.
            this.operand1 = operand1;
        }

        /// <summary>
        /// Obtain the validity of the expression.
        /// </summary>
        /// <returns>True : expression is valid</returns>
        public override bool IsValid()
        {
            // For a plain name this means the tag is absent from the configuration.
            return !this.operand1.IsValid();
        }
    }
}
