namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A project of modules and their files, made by <see cref="ConventionalProjectCreator"/>.
    /// </summary>
    public class ConventionalProject : AbstractProject
    {
        public ConventionalProject()
            : base()
        {
        }
    }
}
