namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 向项目打开保存时所引发的事件添加处理项。
    /// <seealso cref="IProjectIniter"/>
    /// <seealso cref="IProjectCloser"/>
    /// <seealso cref="IProject"/>
    /// <seealso cref="ResourceService"/>
    /// </summary>
    class PinInfoCloser : IProjectCloser
    {
        /// <summary>
        /// 移除项目。
        /// <seealso cref="IProject"/>
        /// </summary>
        #region IProjectCloser member
        public void Close(IProject project)
        {
            // Both stores drop the project so no state carries over to a later open.
            PinService.RemovePinInfo(project);
            PinServiceEx.RemovePinInfoEx(project);
        }
        #endregion
    }

}
