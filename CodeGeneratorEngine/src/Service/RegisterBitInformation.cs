/*
 * Describes a single register bit. Its number comes from the BitNumbers property, and it may
 * belong to the RegisterBitGroupInformation that created it. It looks up detail descriptions for a
 * value set on that one bit. OperationBitNumbers exposes the number as a one-element collection
 * cached on first use, and Clone copies that cache along with the inherited state.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 处理小于单字节的位变量信息
    /// </summary>
    public class RegisterBitInformation : RegisterOperationUnit, ICloneable
    {
        /// <summary>
        /// 初始化 RegisterBitInformation 类的新实例。
        /// </summary>
        /// <param name="reginfo">所属的寄存器类别</param>
        public RegisterBitInformation(RegisterInformation reginfo)
        {
            this.Initialize(reginfo);
        }

        /// <summary>
        /// 初始化 RegisterBitInformation 类的新实例。
        /// </summary>
        public RegisterBitInformation()
        {
        }
        /// <summary>
        /// 获取当前寄存器位对应的实际数值
        /// </summary>
        public int BitNumber
        {
            get
            {
                int value = 0;
                try
                {
                    // The property is parsed as one integer. Missing or unparsable text, such as
                    // "3,4", leaves value at 0, and any exception from the lookup is swallowed
                    // with the same result, so bit 0 is the fallback.
                    int.TryParse(this.AllProperty.GetProperty("BitNumbers"), out value);
                }
                catch
                {
                }
                return value;
            }
        }

        /// <summary>
        /// 判断当前数据是否可进行bit级的访问
        /// </summary>
        public bool CanBitAccess
        {
            get
            {
                // Only a canbitaccess value of "true", in any case, enables bit access. A missing
                // property reads as empty and gives false.
                if (this.AllProperty.GetProperty("canbitaccess", string.Empty).Equals("true", System.StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 判断给定对象是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            RegisterBitInformation bitinfo = obj as RegisterBitInformation;
            if (bitinfo != null)
            {
                // Bits compare equal by name alone, case-sensitively, whatever their other
                // properties.
                return bitinfo.Name == this.Name;
            }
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

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            RegisterBitInformation info = new RegisterBitInformation();
            // The group link is not copied; RegisterBitGroupInformation.Clone sets it on the bits
            // it clones.
            this.Clone(info);
            if (this.nums != null)
            {
                info.nums = new List<int>();
                for (int i = 0; i < this.nums.Count; i++)
                {
                    info.nums.Add(this.nums[i]);
                }
            }
            return info;
        }

        /// <summary>
        /// 获取当前寄存器位操作的位编号集合
        /// </summary>
        public override System.Collections.Generic.ICollection<int> OperationBitNumbers
        {
            get
            {
                // Built once from BitNumber and cached, so later changes to the BitNumbers
                // property do not change the result.
                if(this.nums == null)
                {
                    this.nums = new List<int>();
                    this.nums.Add(this.BitNumber);
                }
                return this.nums;
            }
        }

        /// <summary>
        /// 当前寄存器位信息所属的寄存器组信息(可能为空，判断是否为空后使用)
        /// </summary>
        public RegisterBitGroupInformation GroupBitInformation
        {
            set
            {
                this.groupinfo = value;
            }
            get
            {
                return this.groupinfo;
            }
        }

        /// <summary>
        /// 判断是否包含所属寄存器信息
        /// </summary>
        public bool HasGroupBitInformation
        {
            get
            {
                return this.groupinfo != null;
            }
        }

        /// <summary>
        /// 返回当前的bit在当前设定情况下的说明
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public DetailDescription GetDetailDescription(RegisterBitValue value)
        {
            // The value is wrapped in a collection keyed by this bit's number and passed to the
            // collection overload, which finds the matching description.
            RegisterBitValueCollection col = new RegisterBitValueCollection();
            col.Add(this.BitNumber, value);
            return this.GetDetailDescription(col);
        }

        private System.Collections.Generic.List<int> nums;

        /// <summary>
        /// 当前寄存器位信息所属的寄存器组信息(可能为空，判断是否为空后使用)
        /// </summary>
        private RegisterBitGroupInformation groupinfo = null;
    }
}
