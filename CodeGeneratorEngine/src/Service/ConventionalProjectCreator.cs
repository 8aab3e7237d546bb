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
            ModulesItem modules = new ModulesItem(project);
            modules.SetMetadata("display", "Applilet_Pads_ProjectBrowser_TreeView_ModulesNode");
            ModulesFilesItem files = new ModulesFilesItem(project);
            files.SetMetadata("display", "Applilet_Pads_ProjectBrowser_TreeView_ModulesFilesNode");
            project.AddProjectItem(modules);
            project.AddProjectItem(files);
            return project;
        }
    }
}
