namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// AndOperator class
    /// </summary>
    internal class AndOperator : Operator
    {
        /// <summary>
        /// For Erc
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public AndOperator(VerbToken verbToken)
            : base(verbToken, "and")
        {
        }

        /// <summary>
        /// Process and pop stack
        /// </summary>
        /// <param name="operationStack">OperationStack</param>
        /// <returns>True : Process OK</returns>
        protected override bool InternalProcess(OperationStack operationStack)
        {
            // Needs an operand, the "and" token and a second operand; with fewer than three
            // entries nothing is popped and false lets the chain move on.
            if (operationStack.Count < 3)
            {
                return false;
            }

            // expression1 is the most recently pushed operand and expression2 the deeper one; the
            // middle entry is the "and" token itself.
            var expression1 = operationStack.Pop();
            operationStack.Pop();
            var expression2 = operationStack.Pop();

            // Both casts throw InvalidCastException if either operand is not an Expression.
            operationStack.Push(new AndExpression((Expression)expression1, (Expression)expression2));

            return true;
        }
    }
}
