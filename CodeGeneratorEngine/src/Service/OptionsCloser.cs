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
    internal class OptionsCloser : IProjectCloser
    {
        /// <summary>
        /// 处理关闭项目时的操作。
        /// <seealso cref="IProjectIniter"/>
        /// <seealso cref="IProjectCloser"/>
        /// <seealso cref="IProject"/>
        /// <seealso cref="OptionsCloser"/>
        /// <seealso cref="OptionService"/>
        /// </summary>
        #region IProjectPreOpenner 成员

        public void Close(IProject project)
        {
             // Drops the project's options from memory; writing them to the project is up to the
             // saver.
             OptionsService.RemoveProjectOptionMap(project);
        }
        #endregion
    }
}
