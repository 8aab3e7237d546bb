/*
 * Plain holder for the choices made when creating a project: file name, target folder, and the
 * platform, project and compiler descriptors. It only stores values and does no checking, so any
 * property stays null until the caller sets it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ProjectCreateSetting
    {
        private string projectFileName;

        private string projectPath;

        private PlatformDescriptor platformDescriptor;

        private ProjectDescriptor projectDescriptor;

        private CompilerDescriptor compilerDescriptor;

        public string ProjectFileName
        {
            get { return projectFileName; }
            set { projectFileName = value; }
        }

        public string ProjectPath
        {
            get { return projectPath; }
            set { projectPath = value; }
        }

        public PlatformDescriptor PlatformDescriptor
        {
            get { return platformDescriptor; }
            set { platformDescriptor = value; }
        }

        public ProjectDescriptor ProjectDescriptor
        {
            get { return projectDescriptor; }
            set { projectDescriptor = value; }
        }

        public CompilerDescriptor CompilerDescriptor
        {
            get { return compilerDescriptor; }
            set { compilerDescriptor = value; }
        }
    }
}
