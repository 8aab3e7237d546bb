using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Read-only view of pin use owned by the main pin service; it has nothing of its own to save
    /// or restore.
    /// </summary>
    class CodeGeneratorCategoryStorage : IPinServiceExCategoryStorage, IMemoCapable
    {
        /// <summary>
        /// 设置端子使用情况
        /// </summary>
        /// <param name="pinname"></param>
        /// <param name="inuse"></param>
        /// <param name="containermacro"></param>
        /// <param name="project"></param>
        public void SetPinInuse(string pinname, bool inuse, string containermacro, IProject project)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取端子使用情况
        /// </summary>
        /// <param name="pinName"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public bool GetPinInuse(string pinName, IProject project)
        {
            // Value throws when the main service has no entry for the pin.
            return PinService.GetPinInuse(pinName, project).Value;
        }

        /// <summary>
        /// 获取端子存储
        /// </summary>
        /// <returns></returns>
        public SerializableData GetMemo()
        {
            return new SerializableData();
        }

        /// <summary>
        /// 保存端子存储
        /// </summary>
        /// <param name="memo"></param>
        public void SetMemo(SerializableData memo)
        {
        }
    }
}
