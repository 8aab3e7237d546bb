namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Creates a conventional project: file name and folder from the setting, the platform,
    /// project descriptor and compiler mapped to it, and the Modules and ModulesFiles root items
    /// the initializers fill.
    /// </summary>
    public class ConventionalProjectCreator : IProjectCreator
    {
        public IProject CreateProject(ProjectCreateSetting projectSetting)
        {
            ConventionalProject project = new ConventionalProject();
            project.Path = projectSetting.ProjectPath;
            project.FileName = projectSetting.ProjectFileName;
            PlatformService.SetProjectPlatformMap(project, projectSetting.PlatformDescriptor);
            ProjectDescriptorService.SetProjectDescriptorMap(project, projectSetting.ProjectDescriptor);
            CompilerService.SetProjectCompilerMap(project, projectSetting.CompilerDescriptor);
            project.AddProjectItem(new ModulesItem(project));
            project.AddProjectItem(new ModulesFilesItem(project));
            return project;
        }
    }
}
