/*
 * TagStrategy answers tag lookups for one template by searching layers in a fixed order. The order
 * is the in-use tags, then the module tags, then one static global dictionary shared by every
 * instance, then the external dictionaries in list order. MacroTag is kept here for callers but is
 * not searched by ContainsTag or GetTagValue. FileTag is filled lazily from the template's
 * "PublicModule" module. Clear swaps in fresh per-instance layers but leaves the global dictionary
 * and any cached FileTag.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class TagStrategy
    {
        #region MemberVariables
        /// <summary>
        /// 当前TagStrategy对应的模板
        /// </summary>
        private Template template;

        /// <summary>
        /// 静态的标签字典
        /// </summary>
        private static TagDictionary globalTag;

        /// <summary>
        /// Macro中的标签
        /// </summary>
        private TagDictionary macroTag;

        /// <summary>
        /// chip文件中的标签
        /// </summary>
        private TagDictionary moduleTokenTag;

        /// <summary>
        /// 正在使用的标记
        /// </summary>
        private TagDictionary inuseTag;

        /// <summary>
        /// 当前模块对应的标记字典
        /// </summary>
        private TagDictionary fileTag;

        /// <summary>
        /// 外部的标记字典
        /// </summary>
        private List<TagDictionary> externalTags;
        #endregion

        #region Properties


        /// <summary>
        /// XML文件中的标签
        /// </summary>
        public static TagDictionary GlobalTag
        {
            get { return globalTag; }
            // Assigning this replaces the global layer for every TagStrategy instance at once.
            set { globalTag = value; }
        }
        #endregion

        #region constractor
        /// <summary>
        /// The static constructor guarantees GlobalTag is non-null before any instance looks up a
        /// tag.
        /// </summary>
        static TagStrategy()
        {
            globalTag = new TagDictionary();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="template">TagStrategy对应的模板</param>
        public TagStrategy(Template template)
        {
            this.template = template;
            // 初始化
            this.macroTag = new TagDictionary();
            // Each layer starts empty rather than null, so the lookup methods can call them
            // without null checks. fileTag stays null until FileTag is read.
            this.moduleTokenTag = new TagDictionary();
            this.inuseTag = new TagDictionary();
            this.externalTags = new List<TagDictionary>();
        }
        #endregion

        #region Member Methods

        /// <summary>
        /// 检查tagKey是否有对应的值
        /// </summary>
        /// <param name="tagKey">键值对中的键</param>
        /// <returns>如果存在返回true，否则返回false</returns>
        public bool ContainsTag(string tagKey)
        {
            // 如果存在正在使用的标记中
            if (this.inuseTag.ContainsTag(tagKey))
            {
                // The first layer that has the key wins, and each TagDictionary check also walks
                // its own parent chain. If "name" is in InuseTag and in GlobalTag, only InuseTag's
                // value is used.
                return true;
            }
            // 如果存在模块的标记中
            if (this.moduleTokenTag.ContainsTag(tagKey))
            {
                return true;
            }
            // 如果存在全局的标记中
            if (globalTag.ContainsTag(tagKey))
            {
                return true;
            }
            // 如果存在外部的标记中
            foreach (TagDictionary item in this.externalTags)
            {
                if (item.ContainsTag(tagKey))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取tagKey对应的值
        /// </summary>
        /// <param name="tagKey">键值对中的键</param>
        /// <returns>返回tagKey对应的值</returns>
        public string GetTagValue(string tagKey)
        {
            // 如果存在正在使用的标记中
            if (this.inuseTag.ContainsTag(tagKey))
            {
                // The TagDictionary indexer uses the same parent fallback as its ContainsTag, so
                // the value comes from the node that matched.
                return this.inuseTag[tagKey];
            }
            // 如果存在模块的标记中
            else if (this.moduleTokenTag.ContainsTag(tagKey))
            {
                return this.moduleTokenTag[tagKey];
            }
            // 如果存在全局的标记中
            else if (globalTag.ContainsTag(tagKey))
            {
                return globalTag[tagKey];
            }
            // 如果存在外部的标记中
            foreach (TagDictionary item in this.externalTags)
            {
                if (item.ContainsTag(tagKey))
                {
                    return item[tagKey];
                }
            }
            // The result is null when no layer, including the external ones, has the key.
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// TagDictioanry类型的实例，返回tagKey对应的值
        /// </summary>
        public string this[string tagKey]
        {
            get
            {
                return this.GetTagValue(tagKey);
            }
        }

        /// <summary>
        /// Macro中的标记字典
        /// </summary>
        public TagDictionary MacroTag
        {
            get
            {
                return this.macroTag;
            }
        }

        /// <summary>
        /// chip文件中的标记字典
        /// </summary>
        public TagDictionary ModuleTokenTag
        {
            get
            {
                return this.moduleTokenTag;
            }
            set
            {
                this.moduleTokenTag = value;
            }
        }

        /// <summary>
        /// 正在使用的标记字典
        /// </summary>
        public TagDictionary InuseTag
        {
            get
            {
                return this.inuseTag;
            }
            set
            {
                this.inuseTag = value;
            }
        }

        /// <summary>
        /// 当前模块所有者的标记字典
        /// </summary>
        public TagDictionary FileTag
        {
            get
            {
                // The module's tags are cached only when "PublicModule" exists. Otherwise null is
                // returned and the lookup is tried again on the next read.
                if (this.fileTag == null)
                {
                    ModuleAction action = this.template.ParserStrategy.GetModule("PublicModule");
                    if (action != null)
                    {
                        this.fileTag = action.GetModuleTags();
                        return this.fileTag;
                    }
                }
                return this.fileTag;
            }
        }

        /// <summary>
        /// 附加的标记字典
        /// </summary>
        public List<TagDictionary> ExternalTags
        {
            get
            {
                return this.externalTags;
            }
        }
        #endregion

        #region Clean

        /// <summary>
        /// 清除TagStrategy中存储的标记
        /// </summary>
        public void Clear()
        {
            // New objects are assigned rather than the old ones being emptied. Dictionaries or
            // lists that callers already hold keep their old contents and are no longer searched.
            // fileTag and the global layer are left as they were.
            this.macroTag = new TagDictionary();
            this.moduleTokenTag = new TagDictionary();
            this.inuseTag = new TagDictionary();
            this.externalTags = new List<TagDictionary>();
        }
        #endregion
    }
}
