using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// api样式的扩展点
    /// </summary>
    class ApiStyleExtensionPoint : IExtensionPoint
    {
        /// <summary>
        /// 检查条件
        /// </summary>
        public bool CheckCondition
        {
            // No condition gates this extension point.
            get { return true; }
        }

        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="extension"></param>
        /// <param name="subItems"></param>
        /// <returns></returns>
        public object BuildItem(object caller, AddinTreeCore.Extension extension, System.Collections.ArrayList subItems)
        {
            // subItems is ignored. Each build wraps the extension in a new descriptor.
            return new ApiStyleDescriptor(extension);
        }
    }
}
