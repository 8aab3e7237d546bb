namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Splitor class.
    /// </summary>
    internal class Splitor : OperationToken
    {
        /// <summary>
        /// Constructor of Splitor class.
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        /// <param name="keyWord">Splitor key.</param>
        public Splitor(VerbToken verbToken, string keyWord)
            : base(verbToken, keyWord, OperationType.Splitor)
        {
        }
    }
}
