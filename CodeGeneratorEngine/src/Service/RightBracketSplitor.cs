namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// RightBracketSplitor class
    /// </summary>
    internal class RightBracketSplitor : Splitor
    {
        /// <summary>
        /// Default construction method.
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public RightBracketSplitor(VerbToken verbToken)
            : base(verbToken, ")")
        {
        }
    }
}
