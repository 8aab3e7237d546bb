namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// OrExpression class
    /// </summary>
    internal class OrExpression : Expression
    {
        /// <summary>
        /// Sub Expression 1
        /// </summary>
        private Expression operand1;

        /// <summary>
        /// Sub Expression 2
        /// </summary>
        private Expression operand2;

        /// <summary>
        /// Initializes a new instance of the OrExpression class.
        /// </summary>
        /// <param name="operand1">Expression</param>
        /// <param name="operand2">Expression</param>
        public OrExpression(Expression operand1, Expression operand2)
        {
            // Both operands must be non-null, because IsValid dereferences them without a check.
            this.operand1 = operand1;
            this.operand2 = operand2;
        }

        /// <summary>
        /// Obtains whether the expression is effective.
        /// </summary>
        /// <returns>True : expression is valid</returns>
        public override bool IsValid()
        {
            // This short-circuits, so operand2 is not evaluated when operand1 holds. The result is
            // true when at least one side holds.
            return this.operand1.IsValid() || this.operand2.IsValid();
        }
    }
}
