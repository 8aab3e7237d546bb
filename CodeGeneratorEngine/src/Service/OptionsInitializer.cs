using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 向项目打开保存时所引发的事件添加处理项。
    /// <seealso cref="IProjectIniter"/>
    /// <seealso cref="IProjectCloser"/>
    /// <seealso cref="IProject"/>
    /// <seealso cref="OptionsInitializer"/>
    /// <seealso cref="OptionService"/>
    /// </summary>
    internal class OptionsInitializer : IProjectInitializer
    {
        /// <summary>
        /// 处理打开项目时的操作。
        /// <seealso cref="IProjectIniter"/>
        /// <seealso cref="IProjectCloser"/>
        /// <seealso cref="IProject"/>
        /// <seealso cref="OptionsInitializer"/>
        /// <seealso cref="OptionService"/>
        /// </summary>
        #region IProjectPreOpenner 成员
        public void Initialize(IProject project)
        {
            // Options stored in the project are reused; a new project gets an empty set.
            SerializableData options = project.GetData(OptionsService.ClassGuid, new SerializableData());
            // The current run environment overwrites whatever the project stored.
            options.SetData<RunEnvironment>("RunEnvironment", WorkBenchSingleton.Singleton.RunEnvironment);
            OptionsService.SetProjectOptionMap(project, options);
        }
        #endregion
    }
}
