/*
 * Groups pin usage by PinUseCategory. The constructor registers exactly three stores:
 * CodeGenerator uses CodeGeneratorCategoryStorage, which reads from PinService, rejects writes and
 * has an empty memo, while PinView and Fit each own a separate PinServiceExCagegoryStorage. Reads
 * and writes dispatch by category, and GetMemo and SetMemo nest each store's memo under the
 * category's enum name.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 端子类存储
    /// </summary>
    public class PinServiceExStorage : IMemoCapable
    {
        /// <summary>
        /// Fixed after construction; no members add or remove categories.
        /// </summary>
        private Dictionary<PinUseCategory, IPinServiceExCategoryStorage> categoryStorages;

        /// <summary>
        ///  端子类存储初始化
        /// </summary>
        public PinServiceExStorage()
        {
            this.categoryStorages = new Dictionary<PinUseCategory, IPinServiceExCategoryStorage>();
            this.categoryStorages.Add(PinUseCategory.CodeGenerator, new CodeGeneratorCategoryStorage());
            this.categoryStorages.Add(PinUseCategory.PinView, new PinServiceExCagegoryStorage());
            this.categoryStorages.Add(PinUseCategory.Fit, new PinServiceExCagegoryStorage());
        }

        /// <summary>
        /// 存储端子使用情况
        /// </summary>
        /// <param name="category"></param>
        /// <param name="pinName"></param>
        /// <param name="used"></param>
        /// <param name="containermacro"></param>
        /// <param name="project"></param>
        public void SetPinInuse(PinUseCategory category, string pinName, bool used, string containermacro, IProject project)
        {
            // A category not registered in the constructor throws KeyNotFoundException from the
            // indexer.
            this.categoryStorages[category].SetPinInuse(pinName, used, containermacro, project);
        }

        /// <summary>
        /// 取得存储端子使用情况
        /// </summary>
        /// <param name="category"></param>
        /// <param name="pinName"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public bool GetPinInuse(PinUseCategory category, string pinName, IProject project)
        {
            return this.categoryStorages[category].GetPinInuse(pinName, project);
        }

        /// <summary>
        /// 获取端子类存储
        /// </summary>
        /// <returns></returns>
        public SerializableData GetMemo()
        {
            SerializableData data = new SerializableData();
            foreach (var item in this.categoryStorages)
            {
                // Produces one section per category, e.g. "PinView" holding that store's pin
                // records and "CodeGenerator" holding an empty record.
                data.SetData(item.Key.ToString(), item.Value.GetMemo());
            }
            return data;
        }

        /// <summary>
        /// 保存端子类
        /// </summary>
        /// <param name="memo"></param>
        public void SetMemo(SerializableData memo)
        {
            foreach (var item in this.categoryStorages)
            {
                // A missing section yields an empty memo, which leaves that store unchanged;
                // GetData with a default also adds that empty section to the passed memo.
                item.Value.SetMemo(memo.GetData<SerializableData>(item.Key.ToString(), new SerializableData()));
            }
        }
    }
}
