/*
 * Operator that reduces "operand , operand" on the operation stack into one MultiExistExpression,
 * which is valid when either side is valid. Fewer than three entries returns false with the stack
 * untouched. Any operand that is not an ExistExpression throws EngineException.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// CommaOperator class.
    /// </summary>
    internal class CommaOperator : Operator
    {
        /// <summary>
        /// For Erc
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public CommaOperator(VerbToken verbToken)
            : base(verbToken, ",")
        {
        }

        /// <summary>
        /// Process and pop stack
        /// </summary>
        /// <param name="operationStack">OperationStack</param>
        /// <returns>True : Process OK</returns>
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 3)
            {
                return false;
            }

            var expression1 = operationStack.Pop();
            // This pop discards the comma token that sits between the two operands.
            operationStack.Pop();
            var expression2 = operationStack.Pop();

            // MultiExistExpression derives from ExistExpression, so the result can be joined again
            // by a later comma (a, b, c) or used as an operand of "=".
            if ((expression1 is ExistExpression) && (expression2 is ExistExpression))
            {
                operationStack.Push(new MultiExistExpression((ExistExpression)expression1, (ExistExpression)expression2));
            }
            else
            {
                throw new EngineException("Comma can only connect ExistExpression");
            }

            return true;
        }
    }
}
