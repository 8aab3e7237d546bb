namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// NotOperator class.
    /// </summary>
    internal class NotOperator : Operator
    {
        /// <summary>
        /// For Erc
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public NotOperator(VerbToken verbToken)
            : base(verbToken, "not")
        {
        }

        /// <summary>
        /// Process and pop stack
        /// </summary>
        /// <param name="operationStack">OperationStack</param>
        /// <returns>True : Process OK</returns>
        protected override bool InternalProcess(OperationStack operationStack)
        {
            // Needs the operand plus the "not" token beneath it; with fewer than two entries the
            // stack is left untouched and false is returned.
            if (operationStack.Count < 2)
            {
                return false;
            }

            // Remove "not"
            var expression1 = operationStack.Pop();
            operationStack.Pop();

            // The cast throws InvalidCastException when the operand is not an Expression.
            operationStack.Push(new NotExpression((Expression)expression1));

            return true;
        }
    }
}
