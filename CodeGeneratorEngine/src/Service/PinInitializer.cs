/*
 * Restores a project's extended pin-usage storage when the project opens. Initialize runs both
 * private steps in order, and the extended step reads the project's saved data under
 * PinServiceEx.ClassGuid and loads it into the storage that PinServiceEx keeps for that project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 实现接口
    /// <seealso cref="IProjectInitializer"/>
    /// <seealso cref="ResourceService"/>
    /// </summary>
    internal class PinInitializer : IProjectInitializer
    {
        // Methods
        #region IProjectPreOpenner member

        /// <summary>
        /// 初始化存储方式
        /// </summary>
        /// <param name="project"></param>
        public void Initialize(IProject project)
        {
            this.InitializePinInfo(project);
            this.InitializePinInfoEx(project);
        }
        #endregion

        #region private method

        /// <summary>
        /// 初始化存储方式
        /// </summary>
        /// <param name="project"></param>
        private void InitializePinInfo(IProject project)
        {
        }

        /// <summary>
        /// 处理<see cref="PinServiceExStorage"/>
        /// </summary>
        /// <param name="project"></param>
        private void InitializePinInfoEx(IProject project)
        {
            // GetPinInfoEx adds a new storage for a project it does not know yet, so a storage
            // exists for this project from here on.
            PinServiceExStorage pinStorageex = PinServiceEx.GetPinInfoEx(project);
            if (null != pinStorageex)
            {
                // A project with no saved pin data gets an empty memo, which leaves every category
                // store empty.
                SerializableData data = project.GetData(PinServiceEx.ClassGuid, new SerializableData());
                // SetMemo hands each category its own section of the data.
                pinStorageex.SetMemo(data);
            }
        }
        #endregion
    }
}
