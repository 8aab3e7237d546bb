/*
 * Decides which conditioned redirection entries apply. Each PiorInfomation pairs a
 * PiorInfomationItem with a set of PiorCondition key/value pairs, one per key, and can be chained
 * to other entries through NextPiorInfomation, which also sets the back link that
 * HeadPiorInformation walks. CheckCondition accepts an input set only when it holds every stored
 * condition. Equals treats two entries as equal when their items are equal and
 * PiorCondition.IsInclude finds no clashing value in either direction. PiorCondition lowercases
 * key and value when it is built, and in its matching a "*" value on the compared side stands for
 * any value.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 增加了相同名称和属性的过滤器处理信息
    /// </summary>
    public class PiorInfomation:ICloneable
    {
        /// <summary>
        /// 条件适应的属性内容
        /// </summary>
        private PiorInfomationItem item = null;

        /// <summary>
        /// 下一个PiorInfomationItem对象
        /// </summary>
        private PiorInfomation ninfo = null;

        /// <summary>
        /// 绑定的前一个PiorInfomationItem对象
        /// </summary>
        private PiorInfomation bnfo = null;

        /// <summary>
        /// 计算机获取到的所有关联的PiorInfomation对象集合
        /// </summary>
        private System.Collections.Generic.ICollection<PiorInfomation> items = null;

        /// <summary>
        /// 生效的条件
        /// </summary>
        private System.Collections.Generic.Dictionary<string, PiorCondition> conditions =
            new System.Collections.Generic.Dictionary<string, PiorCondition>();

        /// <summary>
        /// 初始化PiorInfomation对象
        /// </summary>
        public PiorInfomation()
        {
        }

        /// <summary>
        /// 复制属性内容
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy gets a cloned item and a clone of each condition, but no chain links and no
            // cached related list, so it starts as a standalone entry. The item must be non-null,
            // or the Clone call on it throws.
            PiorInfomation info = new PiorInfomation();
            info.item = (PiorInfomationItem)this.item.Clone();
            info.conditions = new Dictionary<string, PiorCondition>();
            foreach (string key in this.conditions.Keys)
            {
                info.conditions.Add(key, (PiorCondition)this.conditions[key].Clone());
            }
            return info;
        }

        /// <summary>
        /// 当前处理的对象
        /// </summary>
        public PiorInfomationItem PiorItem
        {
            get
            {
                return this.item;
            }
        }

        /// <summary>
        /// 判断给定的对象，是否可以替换当前处理信息()、
        /// 名称和替换值相等的情况下，会被判断为相等
        /// </summary>
        /// <param name="redirect"></param>
        /// <returns></returns>
        public bool EqualWith(IPinIORedirection redirect)
        {
            // Both pin-name pairs must match, ignoring case. For example, an item with PinName
            // "TX" and RedirectionPinName "P1" matches a redirection requesting "tx" to "p1", but
            // not one requesting "tx" to "p2".
            if (this.item.PinName.Equals(redirect.RequestRedirectPin, StringComparison.OrdinalIgnoreCase) && this.item.RedirectionPinName.Equals(redirect.RedirectDestinationPin, StringComparison.OrdinalIgnoreCase) )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 下一个PiorInfomationItem对象,获取该对象是为了
        /// 获取互斥值的控制，避免互斥值对象互相之间的影响(关联)
        /// </summary>
        public PiorInfomation NextPiorInfomation
        {
            get
            {
                return this.ninfo;
            }
            set
            {
                // Setting the next entry also points that entry's back link at this one, so
                // HeadPiorInformation and RelatedPiorInfomations can walk the chain from any
                // member.
                this.ninfo = value;
                if (value != null)
                {
                    value.bnfo = this;
                }
            }
        }

        /// <summary>
        /// 前一个PiorInfomationItem对象
        /// </summary>
        public PiorInfomation BoforePiorInfomation
        {
            get
            {
                return this.bnfo;
            }
        }

        /// <summary>
        /// 获取起始的PiorInfomation对象
        /// </summary>
        public PiorInfomation HeadPiorInformation
        {
            get
            {
                // Follows back links until it reaches an entry with no predecessor; an unlinked
                // entry is its own head.
                PiorInfomation info = this;
                while (info.BoforePiorInfomation != null)
                {
                    info = info.BoforePiorInfomation;
                }
                return info;
            }
        }

        /// <summary>
        /// 获取所有的相关处理的PiorInfomation对象
        /// </summary>
        public System.Collections.Generic.ICollection<PiorInfomation> RelatedPiorInfomations
        {
            get
            {
                // The list is built once, on first read, by walking from the head along the next
                // links and collecting every entry except this one. Later reads return the cached
                // list, so links changed afterwards are not seen.
                if (this.items == null)
                {
                    this.items = new System.Collections.Generic.List<PiorInfomation>();
                    PiorInfomation info = this.HeadPiorInformation;
                    while (info != null)
                    {
                        if (info != this)
                        {
                            ((System.Collections.Generic.List<PiorInfomation>)this.items).Add(info);
                        }
                        info = info.NextPiorInfomation;
                    }
                }
                return this.items;
            }
        }

        /// <summary>
        /// 初始化PiorInfomation对象
        /// </summary>
        /// <param name="item">要处理的元素对象</param>
        /// <param name="conditions">生效的条件</param>
        public PiorInfomation(PiorInfomationItem item,
            System.Collections.Generic.ICollection<PiorCondition> conditions)
        {
            // The first condition for a key wins and a later one with the same PiorKey is dropped.
            // Keys are already lowercased, so "Mode" and "mode" count as the same key. conditions
            // must not be null.
            this.item = item;
            foreach (PiorCondition cdt in conditions)
            {
                if (!this.conditions.ContainsKey(cdt.PiorKey))
                {
                    this.conditions.Add(cdt.PiorKey, cdt);
                }
            }
        }

        /// <summary>
        /// 判断传入的条件是否符合当前属性处理的条件
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public bool CheckCondition(System.Collections.Generic.ICollection<PiorCondition> conditions)
        {
            // A null input never matches. Otherwise every stored condition must appear in the
            // input: extra input conditions are fine, but a missing one fails. For example, stored
            // {mode=a} accepts {mode=a, chip=x} and rejects {chip=x}. With no stored conditions,
            // any non-null input matches.
            if (conditions != null)
            {
                ///当前元素的生效条件比输入的条件多一些时候，也不生效
                foreach (PiorCondition cdt in this.conditions.Values)
                {
                    // Contains uses the collection's equality. For a list, this calls each input
                    // element's PiorCondition.Equals with the stored condition, so a stored "*"
                    // value matches any input value for the same key.
                    if (!conditions.Contains(cdt))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 处理条件属性
        /// </summary>
        public System.Collections.Generic.ICollection<PiorCondition> PiorConditions
        {
            get
            {
                // Returns the dictionary's live value collection, not a copy.
                return this.conditions.Values;
            }
        }
        /// <summary>
        /// 判断PiorInfomation对象是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            PiorInfomation info = obj as PiorInfomation;
            if (info != null)
            {
                // Both IsInclude directions must report no clash, and the items must be equal.
                // Keys present on only one side do not count: {mode=a} and {mode=a, chip=x} with
                // equal items are equal, while {mode=a} and {mode=b} are not.
                return PiorCondition.IsInclude(this.PiorConditions, info.PiorConditions) == null && PiorCondition.IsInclude(info.PiorConditions, this.PiorConditions) == null && info.PiorItem.Equals(this.PiorItem);
            }
            // Anything that is not a PiorInfomation falls back to object reference equality.
            return base.Equals(obj);
        }
        /// <summary>
        /// 重写GetHashCode方法
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// A single key/value condition, stored in lower case. Its fields are set only in the
    /// constructor, so an instance does not change after it is built.
    /// </summary>
    public class PiorCondition : ICloneable
    {
        /// <summary>
        /// 属性键
        /// </summary>
        public string PiorKey
        {
            get
            {
                return this.piorKey;
            }
        }

        /// <summary>
        /// 属性消息
        /// </summary>
        public string PiorValue
        {
            get
            {
                return this.piorValue;
            }
        }

        private string piorKey = string.Empty, piorValue = string.Empty;

        /// <summary>
        /// 初始化 PiorCondition 对象。
        /// </summary>
        /// <param name="piorKey"></param>
        /// <param name="piorValue"></param>
        public PiorCondition(string piorKey, string piorValue)
        {
            // Lowercasing here lets IsInclude compare keys and values with plain ==. A null key or
            // value throws at this point.
            this.piorKey = piorKey.ToLower(CultureService.Service.InvariantCulture);
            this.piorValue = piorValue.ToLower(CultureService.Service.InvariantCulture);
        }

        /// <summary>
        /// 判断是否允许通配(只进行通配符号为"*"的判断)
        /// </summary>
        /// <returns></returns>
        public bool IsWildcard()
        {
            // Only the exact value "*" counts; because values are lowercased, case plays no part.
            return this.piorValue == "*";
        }

        /// <summary>
        /// 复制属性内容
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return new PiorCondition(this.piorKey, this.piorValue);
        }

        /// <summary>
        /// 判断传入条件是否与当前条件匹配
        /// </summary>
        /// <param name="piorKey"></param>
        /// <param name="piorValue"></param>
        /// <returns></returns>
        public bool CheckValid(string piorKey,string piorValue)
        {
            if(string.Equals(piorKey,this.piorKey,StringComparison.OrdinalIgnoreCase))
            {
                // The wildcard is taken from the argument, not from this condition, so matching is
                // one-sided. (mode,a).CheckValid("mode","*") is true, but
                // (mode,*).CheckValid("mode","a") is false.
                if(string.Equals(piorValue,"*",StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                if(string.Equals(piorValue,this.piorValue,StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断当前指定的条件是否能覆盖需要判断的条件
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="currentconditions"></param>
        /// <returns></returns>
        public static PiorCondition IsInclude(System.Collections.Generic.ICollection<PiorCondition> conditions, System.Collections.Generic.ICollection<PiorCondition> currentconditions)
        {
            ///在传入条件存在的情况下，
            ///传入的条件不包含当前处理条件的项时，返回当前条件不能满足传入的条件
            foreach (PiorCondition cdt in conditions)
            {
                bool find = false;
                foreach (PiorCondition currentcdt in currentconditions)
                {
                    if (currentcdt.PiorKey == cdt.PiorKey)
                    {
                        find = true;
                        // A clash is a shared key with different values, where the current set
                        // does not also contain the condition by its own equality; the clashing
                        // current condition is returned. For example, conditions {mode=a} checked
                        // against current {mode=b} returns (mode,b), while against {mode=a} or
                        // {chip=x} it returns null.
                        if (currentcdt.PiorValue != cdt.PiorValue && !currentconditions.Contains(cdt))
                        {
                            return currentcdt;
                        }
                    }
                }
                if (!find)
                {
                    // A key missing from the current set is not a conflict; the remaining
                    // conditions are still checked.
                    continue;
                }
            }
            // null means no clash was found in any shared key.
            return null;
        }

        /// <summary>
        /// 判断两个条件是否相同
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            PiorCondition cdt = obj as PiorCondition;
            if (cdt != null)
            {
                // Equality delegates to CheckValid, so it is not symmetric: a.Equals(b) holds when
                // the keys match and b's value is "*" or equal to a's value.
                return this.CheckValid(cdt.piorKey, cdt.piorValue);
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// 获取哈希码
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// A condition that also records the name of its owning top-level macro. Matching and equality
    /// come from the base class and look only at key and value, so the macro name plays no part in
    /// them.
    /// </summary>
    public class MacroPiorCondition : PiorCondition
    {
        private string macroname = "";

        public MacroPiorCondition(string piorKey,
            string piorValue,
            string macroname)
            : base(piorKey, piorValue)
        {
            this.macroname = macroname;
        }

        /// <summary>
        /// 宏文件所属"顶级宏文件"的名称
        /// </summary>
        public string OwnerTopMacroName
        {
            get
            {
                return this.macroname;
            }
        }


    }
}
