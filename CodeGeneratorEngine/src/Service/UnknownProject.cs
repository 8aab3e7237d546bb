namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// project
    /// </summary>
    public class UnknownProject : AbstractProject
    {
        #region constructor
        /// <summary>
        /// constructor of Project
        /// </summary>
        public UnknownProject()
            : base()
        {
        }

        #endregion

    }
}
