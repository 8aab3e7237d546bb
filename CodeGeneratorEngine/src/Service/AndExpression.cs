namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// AndExpression class.
    /// </summary>
    internal class AndExpression : Expression
    {
        /// <summary>
        /// Operand 1
        /// </summary>
        private Expression operand1;

        /// <summary>
        /// Operand 2
        /// </summary>
        private Expression operand2;

        /// <summary>
        /// Constructor of AndExpression class.
        /// </summary>
        /// <param name="operand1">Expression</param>
        /// <param name="operand2">Expression</param>
        public AndExpression(Expression operand1, Expression operand2)
        {
            // Both operands must be non-null, because IsValid dereferences them without a check.
            this.operand1 = operand1;
            this.operand2 = operand2;
        }

        /// <summary>
        /// Obtain the validity of the expression.
        /// </summary>
        /// <returns>True : expression is valid</returns>
        public override bool IsValid()
        {
            // This short-circuits, so operand2 is not evaluated when operand1 fails. The result is
            // true only when both hold.
            return this.operand1.IsValid() && this.operand2.IsValid();
        }
    }
}
