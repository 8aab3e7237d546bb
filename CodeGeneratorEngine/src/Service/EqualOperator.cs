/*
 * Operator that reduces "key = value" on the operation stack into an EqualExpression. That
 * expression is valid when the configuration has a tag named by the key and the tag's value equals
 * the value's keyword. Both operands must be ExistExpression, or EngineException is thrown.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// EqualOperator class.
    /// </summary>
    internal class EqualOperator : Operator
    {
        /// <summary>
        /// For Erc
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public EqualOperator(VerbToken verbToken)
            : base(verbToken, "=")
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
            // Discards the "=" token between the operands.
            operationStack.Pop();
            var expression2 = operationStack.Pop();

            if ((expression1 is ExistExpression) && (expression2 is ExistExpression))
            {
                // The arguments are swapped: the deeper entry (expression2) becomes the key and
                // the top entry becomes the value. If the value is a MultiExistExpression, any of
                // its alternatives may match.
                operationStack.Push(new EqualExpression((ExistExpression)expression2, (ExistExpression)expression1));
            }
            else
            {
                throw new EngineException("= can only connect ExistExpression");
            }

            return true;
        }
    }
}
