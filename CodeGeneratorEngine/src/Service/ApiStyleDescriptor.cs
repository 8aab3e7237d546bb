/*
 * ApiStyleDescriptor wraps one add-in extension node and exposes its properties as an API style.
 * The icon and display text are resolved through ResourceService on first read and then cached.
 * Guid and GroupGuid are read from the node on every call. GetMemo copies every node property as a
 * string, and SetMemo ignores its input, so nothing can be restored into the descriptor.
 */
using System;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// api样式的描述
    /// </summary>
    public class ApiStyleDescriptor : IMemoCapable
    {
        /// <summary>
        /// 扩展点
        /// </summary>
        private AddinTreeCore.Extension extension;

        /// <summary>
        /// 显示的字符
        /// </summary>
        private string display;

        /// <summary>
        /// 显示的图标
        /// </summary>
        private System.Drawing.Icon icon;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="extension">扩展点</param>
        public ApiStyleDescriptor(AddinTreeCore.Extension @extension)
        {
            // Only the node is kept here; no property is read until one of the getters runs.
            this.extension = @extension;
        }

        /// <summary>
        /// 显示的图标
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get
            {
                // The cache test is a null check, so if ResourceService returns null, the lookup
                // runs again on the next read.
                if (icon == null)
                {
                    icon = ResourceService.GetIcon(extension.Property.GetProperty("icon"));
                }
                return icon;
            }
        }

        /// <summary>
        /// 显示的字符
        /// </summary>
        public string Display
        {
            get
            {
                // This is cached in the same way as Icon: a null result is looked up again on each
                // read.
                if (display == null)
                {
                    display = ResourceService.GetString(extension.Property.GetProperty("display"));
                }
                return display;
            }
        }

        /// <summary>
        /// 该样式对应的guid
        /// </summary>
        public string Guid
        {
            // Guid is not cached; each read goes back to the extension's properties.
            get { return extension.Property.GetProperty("guid"); }
        }

        /// <summary>
        /// 该样式对应的组guid
        /// </summary>
        public string GroupGuid
        {
            get { return extension.Property.GetProperty("groupguid"); }
        }

        #region IMemoCapable 成员

        /// <summary>
        /// 将扩展节点中子节点的键值对以SerializableData的类型返回
        /// </summary>
        /// <returns>含有扩展点子节点的SerializableData类型的实例</returns>
        public SerializableData GetMemo()
        {
            SerializableData result = new SerializableData();
            // One string entry is written per property key, in the order Keys gives them.
            foreach (string key in extension.Property.Keys)
            {
                result.SetData<string>(key, extension.Property.GetProperty(key));
            }
            return result;
        }

        /// <summary>
        /// 该描述不支持从memo恢复，调用时不做任何处理
        /// </summary>
        /// <param name="memo">含有要设置的键值对</param>
        public void SetMemo(SerializableData memo)
        {
        }

        #endregion
    }
}
