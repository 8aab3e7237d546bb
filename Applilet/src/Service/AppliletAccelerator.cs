using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    /// <summary>
    ///     暴露出来的 Accelerator 服务基类，对 Project、全局起作用。 不同项目都有自己的加速器。
    /// </summary>
    internal class AppliletAccelerator : IAccelerator
    {
        /// <summary>
        ///     超级重要的优先级项目列表
        ///     1. 该优先级别只限于软件超级快捷方式，例如：GreyAlt 超级快捷方式。
        ///     2. 系统不会拒绝相同键的超级按键出现。
        /// </summary>
        private Dictionary<string, AccelerateItem> superItemList = new Dictionary<string, AccelerateItem>();

        /// <summary>
        ///     高优先级别项目列表。热键类型不受限制。
        ///     1. 若 superItemList 中有超级按键容许执行，将不会触发与 highItemList 相同按键的原逻辑执行，以后各同理；
        ///     2. 以下各优先级别列表不接受重复按键，系统将拒绝重复按键的添加。
        /// </summary>
        private Dictionary<string, AccelerateItem> highItemList = new Dictionary<string, AccelerateItem>();

        /// <summary>
        ///     一般优先级别项目列表。热键类型不受限制。
        /// </summary>
        private Dictionary<string, AccelerateItem> normalItemList = new Dictionary<string, AccelerateItem>();

        /// <summary>
        ///     低优先级别项目列表。热键类型不受限制。不受限制。
        /// </summary>
        private Dictionary<string, AccelerateItem> lowItemList = new Dictionary<string, AccelerateItem>();

        /// <summary>
        ///     指定键的项目是否存在
        /// </summary>
        /// <param name="itemKey">指定键</param>
        /// <returns>存在返回 true，不存在返回 false</returns>
        public bool Contains(string itemKey, IProject project)
        {
            // The project argument is not used here: a key counts as present if any project
            // registered it, at any of the four priorities.
            if (this.superItemList.ContainsKey(itemKey))
            {
                return true;
            }

            if (this.highItemList.ContainsKey(itemKey))
            {
                return true;
            }

            if (this.normalItemList.ContainsKey(itemKey))
            {
                return true;
            }

            if (this.lowItemList.ContainsKey(itemKey))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///     加添快捷键
        /// </summary>
        /// <param name="item">快捷键项目描述接口</param>
        public void AddItem(AccelerateItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(@"Parameter item is null.");
            }

            // Dictionary.Add throws ArgumentException when the key already exists in the same
            // priority list; the super list accepts a repeated key and keeps the latest item. The
            // same key may still sit in several different lists. A priority outside the four
            // cases is dropped without an error.
            switch (item.Priority)
            {
                case ItemPriority.Super:
                    this.superItemList[item.Key] = item;
                    break;

                case ItemPriority.High:
                    this.highItemList.Add(item.Key, item);
                    break;

                case ItemPriority.Normal:
                    this.normalItemList.Add(item.Key, item);
                    break;

                case ItemPriority.Low:
                    this.lowItemList.Add(item.Key, item);
                    break;
            }
        }

        /// <summary>
        ///     删除快捷键
        /// </summary>
        /// <param name="itemKey">快捷键</param>
        public void RemoveItem(string itemKey, IProject project)
        {
            // The key is removed from every priority list where this project owns it. Missing keys
            // and other projects' items are skipped, so calling this twice is harmless.
            if (this.superItemList.ContainsKey(itemKey) && this.superItemList[itemKey].Project.Equals(project))
            {
                this.superItemList.Remove(itemKey);
            }

            if (this.highItemList.ContainsKey(itemKey) && this.highItemList[itemKey].Project.Equals(project))
            {
                this.highItemList.Remove(itemKey);
            }

            if (this.normalItemList.ContainsKey(itemKey) && this.normalItemList[itemKey].Project.Equals(project))
            {
                this.normalItemList.Remove(itemKey);
            }

            if (this.lowItemList.ContainsKey(itemKey) && this.lowItemList[itemKey].Project.Equals(project))
            {
                this.lowItemList.Remove(itemKey);
            }
        }

        /// <summary>
        ///     清除当前加速器里属于本项目的所有条目
        /// </summary>
        public void ClearItems(IProject project)
        {
            // Each list is filtered on its own, so the order of these four calls does not change
            // the result.
            this.ClearItem(this.superItemList, project);
            this.ClearItem(this.highItemList, project);
            this.ClearItem(this.normalItemList, project);
            this.ClearItem(this.lowItemList, project);
        }

        /// <summary>
        ///     获得已获得优先级支持的快捷按键
        /// </summary>
        /// 超级优先级
        /// 高优先级
        /// 正常优先级
        /// 低优先级
        /// 未获支持的为空
        /// <returns>快捷按键接口</returns>
        public AccelerateItem GetEffectiveItem()
        {
            // Lists are searched from super to high to normal to low. The first item whose project
            // passes PiorService.GetProjectPiorFixed is returned. Within one list, the order
            // follows Dictionary enumeration, which does not promise insertion order.
            foreach (AccelerateItem item in this.superItemList.Values)
            {
                if (PiorService.GetProjectPiorFixed(item.Project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.highItemList.Values)
            {
                if (PiorService.GetProjectPiorFixed(item.Project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.normalItemList.Values)
            {
                if (PiorService.GetProjectPiorFixed(item.Project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.lowItemList.Values)
            {
                if (PiorService.GetProjectPiorFixed(item.Project))
                {
                    return item;
                }
            }

            // Null when no list holds an item whose project passes the check, including when all
            // lists are empty.
            return null;
        }

        /// <summary>
        ///     清空列表里当前项目的所有加速条目
        /// </summary>
        /// <param name="itemList">加速条目列表</param>
        /// <param name="project">项目</param>
        private void ClearItem(Dictionary<string, AccelerateItem> itemList, IProject project)
        {
            // The values are copied first because removing from a Dictionary while enumerating it
            // throws InvalidOperationException.
            ICollection<AccelerateItem> values = new List<AccelerateItem>();

            foreach (AccelerateItem eachItem in itemList.Values)
            {
                values.Add(eachItem);
            }

            foreach (AccelerateItem item in values)
            {
                // Every stored item needs a non-null Project, otherwise Equals throws
                // NullReferenceException.
                if (item.Project.Equals(project))
                {
                    itemList.Remove(item.Key);
                }
            }
        }

        /// <summary>
        ///     获得快捷键按键项目
        /// </summary>
        /// <param name="key">快捷键</param>
        /// <param name="project">项目</param>
        /// <returns>快捷按键接口项</returns>
        private AccelerateItem GetItem(string key, IProject project)
        {
            // The first match of this project in priority order wins; the same key registered by
            // another project is passed over.
            foreach (AccelerateItem item in this.superItemList.Values)
            {
                if (item.Key == key && item.Project.Equals(project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.highItemList.Values)
            {
                if (item.Key == key && item.Project.Equals(project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.normalItemList.Values)
            {
                if (item.Key == key && item.Project.Equals(project))
                {
                    return item;
                }
            }

            foreach (AccelerateItem item in this.lowItemList.Values)
            {
                if (item.Key == key && item.Project.Equals(project))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        ///     执行快捷按键项目
        /// </summary>
        /// <param name="itemKey">快捷键名</param>
        /// <param name="project">执行所需的项目对象</param>
        public void RunItem(string itemKey, IProject project)
        {
            AccelerateItem item = this.GetItem(itemKey, project);
            if (item != null && item.Project.Equals(project)) //跟项目联系在一起，防止同名快捷键的误执行
            {
                // If the owning project fails the priority check, the key is ignored without any
                // notice.
                if (PiorService.GetProjectPiorFixed(item.Project))
                {
                    // The delegate receives this accelerator and item.Args as its two arguments; a
                    // handler with a different signature makes DynamicInvoke throw. Exceptions
                    // thrown by the handler arrive wrapped in TargetInvocationException.
                    item.AcceleratorDelegate.DynamicInvoke(new object[] { this, item.Args });
                    // Removal happens only after the delegate returns normally, so a handler that
                    // throws leaves a run-once item registered. RemoveItem also clears this key
                    // from this project's other lists, not just this item's.
                    if (item.RemoveAfterRun)
                    {
                        this.RemoveItem(item.Key, project);
                    }
                }
            }
        }
    }
}
