namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 向项目打开保存时所引发的事件添加处理项。
    /// <seealso cref="IProjectIniter"/>
    /// <seealso cref="IProjectCloser"/>
    /// <seealso cref="IProject"/>
    /// <seealso cref="OptionsCloser"/>
    /// <seealso cref="OptionService"/>
    /// </summary>
    internal class OptionsSaver : IProjectSaver
    {
        /// <summary>
        /// 处理保存项目时的操作。
        /// <seealso cref="IProjectIniter"/>
        /// <seealso cref="IProjectCloser"/>
        /// <seealso cref="IProject"/>
        /// <seealso cref="OptionsCloser"/>
        /// <seealso cref="OptionService"/>
        /// </summary>
        #region IProjectSaver 成员
        public void Save(IProject project)
        {
            // Null if the project was never initialized, and then null is stored in the project.
            SerializableData optoions = OptionsService.GetOptions(project);
            project.SetData(OptionsService.ClassGuid,optoions);
        }
        #endregion
    }
}
