namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// LeftBracketSplitor class
    /// </summary>
    internal class LeftBracketSplitor : Splitor
    {
        /// <summary>
        /// Default construction method.
        /// </summary>
        /// <param name="verbToken">VerbToken</param>
        public LeftBracketSplitor(VerbToken verbToken)
            : base(verbToken, "(")
        {
        }
    }
}
