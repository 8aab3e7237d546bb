/*
 * Default value attribute for the generate folder: it returns the constructor's value until
 * Project is set, then a path built from the project's Path with FileUtility.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

    /// <summary>
    /// Default of the generate folder: the project folder, once the project is known.
    /// </summary>
    internal class GenerateFolderDefaultValueAttribute : DefaultValueAttribute
    {
        private IProject project;

        public GenerateFolderDefaultValueAttribute(string value)
            : base(value)
        {
        }

        public IProject Project
        {
            set { project = value; }
        }

        public override object Value
        {
            // The path is taken relative to itself with GetRelativePath and then passed to
            // GetFullPath against the same Path, so the result depends only on project.Path.
            get { return project == null ? base.Value : FileUtility.GetFullPath(project.Path, FileUtility.GetRelativePath(project.Path, project.Path)); }
        }
    }
}
