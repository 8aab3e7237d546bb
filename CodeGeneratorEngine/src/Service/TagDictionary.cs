/*
 * TagDictionary is a tree of string tags. Each node keeps its own key/value store, a name, child
 * nodes keyed by name, and a parent link. Lookups and existence checks fall back up the parent
 * chain unless iterative is false. AddSubDictionary and RemoveSubDictionary keep the parent link
 * in step with the child table. The memo methods move only a node's own tags, never its parent's
 * or children's.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 提供了对标记元素进行操作的类。
    /// </summary>
    public class TagDictionary : IMemoCapable
    {
        #region Member Variables
        /// <summary>
        /// 标签字典的名字
        /// </summary>
        private string dictionaryName;

        /// <summary>
        /// 标签字典的父标签字典
        /// </summary>
        private TagDictionary parent;

        /// <summary>
        /// 标签字典的子标签字典
        /// </summary>
        private Dictionary<string, TagDictionary> subTagDictionary;

        /// <summary>
        /// 存放标记名和标记对应值的字典
        /// </summary>
        private StringDictionary tags;

        #endregion

        #region Constructor
        /// <summary>
        /// TagDictionary类的构造函数，初始化一些变量
        /// </summary>
        public TagDictionary()
        {
            // The name starts as an empty string, not null; nothing else in this class reads it.
            dictionaryName = string.Empty;
            subTagDictionary = new Dictionary<string, TagDictionary>();
            // StringDictionary keys are case-insensitive, so "Name" and "name" are the same tag.
            tags = new StringDictionary();
        }
        #endregion

        #region Member Methods
        /// <summary>
        /// 将一个[键，值]对的数据添加到字典容器中
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddTag(string key, string value)
        {
            // StringDictionary.Add throws on a key that is already present, including one that
            // differs only by case. It does not overwrite.
            tags.Add(key, value);
        }

        /// <summary>
        /// 获取当前标记ID的值
        /// 如果当前字典中没有存储，就去父字典中找一下，如果都没有的话，就返回null
        /// </summary>
        /// <param name="tagKey"></param>
        /// <returns></returns>
        public string GetTagValue(string tagKey)
        {
            // The node's own tag wins over its parent's. If this node has "a"="1" and the parent
            // has "a"="2", the result is "1". A key stored with a null value also returns null
            // here, without checking the parent.
            if (tags.ContainsKey(tagKey))
            {
                return tags[tagKey];
            }
            else if (parent != null)
            {
                return parent.GetTagValue(tagKey);
            }
            // The result is null only when no node up the chain has the key.
            return null;
        }

        /// <summary>
        /// 获取标记对应的值
        /// </summary>
        /// <param name="tagKey">标记对应的键</param>
        /// <param name="iterative">如果为false时，等同于GetTagValue()方法，否则会使的父节点迭代查找</param>
        /// <returns>标记对应的值</returns>
        public string GetTagValue(string tagKey, bool iterative)
        {
            // With iterative false, only this node's own tags are checked.
            if (tags.ContainsKey(tagKey))
            {
                return tags[tagKey];
            }
            else if (parent != null && iterative)
            {
                return parent.GetTagValue(tagKey, iterative);
            }
            return null;
        }

        /// <summary>
        /// 移除相应标记的值
        /// </summary>
        /// <param name="tagKey"></param>
        public void RemoveTag(string tagKey)
        {
            // Only this node's own entry is removed. A value with the same key in a parent is
            // still returned by GetTagValue afterwards.
            tags.Remove(tagKey);
        }

        /// <summary>
        /// 检查标记是否存在
        /// </summary>
        /// <param name="tagKey">标记ID</param>
        /// <returns></returns>
        public bool ContainsTag(string tagKey)
        {
            // The search order matches GetTagValue, so a true result means the single-argument
            // GetTagValue will find the key.
            if (tags.ContainsKey(tagKey))
            {
                return true;
            }
            else
            {
                if (parent != null)
                {
                    return parent.ContainsTag(tagKey);
                }
            }
            return false;
        }

        /// <summary>
        /// 如果iterative为true，就迭代的去查找当前标记ID的父结点中是否含有，如果为false等同于ContainsTag()
        /// </summary>
        /// <param name="tagKey"></param>
        /// <param name="iterative"></param>
        /// <returns></returns>
        public bool ContainsTag(string tagKey, bool iterative)
        {
            if (tags.ContainsKey(tagKey))
            {
                return true;
            }
            else
            {
                if (parent != null && iterative)
                {
                    return parent.ContainsTag(tagKey, iterative);
                }
            }
            return false;
        }

        /// <summary>
        /// 添加在当前标记的子标记，并将子标记的父标记字典设置为当前的标记字典
        /// </summary>
        /// <param name="key"></param>
        /// <param name="tagDictionary"></param>
        public void AddSubDictionary(string key, TagDictionary tagDictionary)
        {
            // A duplicate key keeps the child already registered. The new dictionary still gets
            // this node as its parent, so it inherits tags without being listed in
            // SubTagDictionary.
            if (!subTagDictionary.ContainsKey(key))
            {
                subTagDictionary.Add(key, tagDictionary);
            }
            tagDictionary.Parent = this;
        }

        /// <summary>
        /// 删除当前标记的子标记
        /// </summary>
        /// <param name="key"></param>
        public void RemoveSubDictionary(string key)
        {
            if (subTagDictionary.ContainsKey(key))
            {
                // The parent link is cleared before the entry is removed, so the detached child
                // stops inheriting from this node.
                subTagDictionary[key].Parent = null;
                subTagDictionary.Remove(key);
            }
        }

        /// <summary>
        /// 检查当前标记是否含有指定的子标记
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsSubDictionary(string key)
        {
            return subTagDictionary.ContainsKey(key);
        }

        /// <summary>
        /// 清除当前的标签字典
        /// </summary>
        public void Clear()
        {
            // Own tags and all children are dropped. This node's own parent link and name are
            // kept.
            tags.Clear();
            foreach (var item in subTagDictionary)
            {
                item.Value.Parent = null;
            }
            subTagDictionary.Clear();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 返回Tags(TagDictionary中的字典，用于存放标签的键值信息)中对应某个键的值
        /// </summary>
        public string this[string key]
        {
            get
            {
                // The indexer uses the parent fallback, the same as GetTagValue(key).
                return GetTagValue(key);
            }
        }

        /// <summary>
        /// TagDictionary的父字典，通过该属性的设置可以实现树状的字典
        /// </summary>
        public TagDictionary Parent
        {
            get
            {
                return parent;
            }
            set
            {
                // Setting Parent directly does not update the parent's SubTagDictionary, so the
                // link goes one way only.
                parent = value;
            }
        }

        /// <summary>
        /// TagDictionary中的字典，用于存放标签的键值信息
        /// </summary>
        public StringDictionary Tags
        {
            get
            {
                return tags;
            }
            set
            {
                tags = value;
            }
        }

        /// <summary>
        /// TagDictionary的名称
        /// </summary>
        public string Name
        {
            get
            {
                return dictionaryName;
            }
            set
            {
                dictionaryName = value;
            }
        }

        /// <summary>
        /// TagDictionary中的子字典，用于实现树状的目录结构
        /// </summary>
        public Dictionary<string, TagDictionary> SubTagDictionary
        {
            get
            {
                return subTagDictionary;
            }
        }
        #endregion

        #region IMemoCapable 成员

        /// <summary>
        /// 将SerializableData类的实例和tags中的键值对进行绑定
        /// 它与属性Tags的值ID相同
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData data = new SerializableData();
            // Only this node's own tags go into the memo; inherited and child tags are left out.
            foreach (string key in tags.Keys)
            {
                data.SetData<string>(key, tags[key]);
            }
            return data;
        }

        /// <summary>
        /// 将传入的实例memo里的键值对添加到Tags属性对应的字典对象中
        /// </summary>
        /// <param name="memo"></param>
        public void SetMemo(SerializableData memo)
        {
            foreach (string key in memo.Keys)
            {
                // Each memo key is added with Add, so a key already present in tags, ignoring
                // case, throws.
                tags.Add(key, memo.GetData<string>(key, string.Empty));
            }
        }
        #endregion
    }
}
