/*
 * Models a group of register bits declared by one bitgroup XML element and expands it into one
 * RegisterBitInformation per bit number. ReadRegisterBitGroupInformation reads the group's
 * properties, its detaildescription children and its bitchannel overrides keyed by bit number. At
 * the closing tag it calls InitilizeChannels when a bitnumbers property exists. Bit numbers and
 * bit names are parsed lazily from the BitNumbers property and the group name, then cached. The
 * expanded bits are kept in a dictionary keyed by bit name, each pointing back at this group, and
 * ReplaceChannel and Clone keep that dictionary and those back links consistent.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 寄存器操作组信息
    /// </summary>
    public class RegisterBitGroupInformation : RegisterOperationUnit, ICloneable
    {
        /// <summary>
        /// 初始化 RegisterBitGroupInformation 类的新实例。
        /// </summary>
        /// <param name="reginfo">所属的寄存器类别</param>
        public RegisterBitGroupInformation(RegisterInformation reginfo)
        {
            this.Initialize(reginfo);
        }

        /// <summary>
        /// 初始化 RegisterBitGroupInformation 类的新实例。
        /// </summary>
        public RegisterBitGroupInformation()
        {
        }
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            RegisterBitGroupInformation info = new RegisterBitGroupInformation();
            // The inherited Clone(info) copies the base state. The lists below are copied value by
            // value, so the copy's caches are independent of the original's.
            this.Clone(info);
            if (this.bitsinfos != null)
            {
                info.bitsinfos = new List<int>();
                for (int i = 0; i < this.bitsinfos.Count; i++)
                {
                    info.bitsinfos.Add(this.bitsinfos[i]);
                }
            }
            if (this.bitsnames != null)
            {
                info.bitsnames = new List<string>();
                for (int i = 0; i < this.bitsnames.Count; i++)
                {
                    info.bitsnames.Add(this.bitsnames[i]);
                }
            }
            if (this.allbits != null)
            {
                info.allbits = new Dictionary<string, RegisterBitInformation>();
                foreach (string key in this.allbits.Keys)
                {
                    // Each bit is cloned and its group link is repointed to the copy, so bits in
                    // the clone never refer back to the original group.
                    info.allbits.Add(key, (RegisterBitInformation)this.allbits[key].Clone());
                    info.allbits[key].GroupBitInformation = info;
                }
            }
            return info;
        }

        /// <summary>
        /// 获取当前寄存器组所包含的所有Bit定义描述对象
        /// </summary>
        public System.Collections.Generic.IDictionary<string, RegisterBitInformation> AllRegisterBitInformations
        {
            get
            {
                return this.allbits;
            }
        }

        /// <summary>
        /// 获取当前寄存器位对应的实际数值
        /// </summary>
        private System.Collections.Generic.ICollection<int> BitNumbers
        {
            get
            {
                // Parsed once from the BitNumbers property, with "," as the separator, and cached;
                // later property changes are not picked up.
                if (this.bitsinfos == null)
                {
                    this.bitsinfos = new System.Collections.Generic.List<int>();
                    string str = this.AllProperty.GetProperty("BitNumbers");
                    CollectionOperation.Combine(this.bitsinfos, RegisterInformation.ReadBitNumbers(str, ","));
                }
                return this.bitsinfos;
            }
        }

        /// <summary>
        /// 获取当前寄存器位对应的Bit的名称
        /// </summary>
        private ICollection<string> BitNames
        {
            get
            {
                if (this.bitsnames == null)
                {
                    this.bitsnames = new List<string>();

                    string str = this.Name;
                    CollectionOperation.Combine(this.bitsnames, RegisterInformation.ReadNames(str, ","));

                    // If the name yields some names but not one per bit number, the names are
                    // replaced by the trimmed group name plus a running index. For example, if
                    // "EN" yields one name for BitNumbers "4,5,6", the bits become EN0, EN1 and
                    // EN2. A name that yields no names leaves the list empty, which stops
                    // InitilizeChannels from creating any bit.
                    if ((str != string.Empty) && (this.bitsnames.Count != this.BitNumbers.Count) && (this.bitsnames.Count > 0))
                    {
                        this.bitsnames.Clear();

                        for (int i = 0; i < this.BitNumbers.Count; i++)
                        {
                            this.bitsnames.Add(str.Trim() + i);
                        }
                    }
                }
                return this.bitsnames;
            }
        }

        /// <summary>
        /// 获取当前寄存器组操作的位编号集合
        /// </summary>
        public override System.Collections.Generic.ICollection<int> OperationBitNumbers
        {
            get
            {
                return this.BitNumbers;
            }
        }

        /// <summary>
        /// 通道信息的替换
        /// </summary>
        /// <param name="source"></param>
        /// <param name="des"></param>
        public override void ReplaceChannel(string source, string des)
        {
            base.ReplaceChannel(source, des);
            // Channel placeholders are replaced in every bit's properties as well as in the
            // group's own.
            foreach (RegisterBitInformation inf in this.allbits.Values)
            {
                RegisterInformation.ReplaceChannel(inf.AllProperty, source, des);
            }
            // Bit names can change with the replacement, so the dictionary is rebuilt under the
            // new names from a snapshot of its values. Two bits that end up with the same name
            // make Add throw.
            RegisterBitInformation[] bits = System.Linq.Enumerable.ToArray(this.allbits.Values);
            this.allbits.Clear();
            foreach (RegisterBitInformation rbi in bits)
            {
                this.allbits.Add(rbi.Name, rbi);
            }
        }


        public override void CopyTo(RegisterOperationUnit unit)
        {
            base.CopyTo(unit);
            RegisterBitGroupInformation rbgi = unit as RegisterBitGroupInformation;
            if (rbgi != null)
            {
                // Each bit is copied into a fresh RegisterBitInformation bound to the target's
                // register and added under its name. Add throws if the target already holds a bit
                // with that name.
                foreach (string key in this.allbits.Keys)
                {
                    RegisterBitInformation bi = new RegisterBitInformation(unit.RegisterInformation);
                    this.allbits[key].CopyTo(bi);
                    rbgi.allbits.Add(bi.Name, bi);
                }
            }
        }

        /// <summary>
        /// 初始化channel的处理
        /// </summary>
        private void InitilizeChannels(System.Collections.Generic.Dictionary<int, AddinTreeCore.PropertyDictionary> regchannelinfos)
        {
            // BitNames holds either no names or, for a non-empty group name, one name per bit
            // number, so index walks both lists in step.
            if (this.BitNames.Count > 0)
            {
                int index = 0;
                foreach (int bit in this.BitNumbers)
                {
                    RegisterBitInformation temp = new RegisterBitInformation(this.RegisterInformation);
                    // CopyTo passes the group's inherited data to the new bit. The group's name
                    // and bit list are then replaced by this bit's own name and single number. For
                    // example, names EN0, EN1 with bitnumbers "4,5" give EN0 with 4 and EN1 with
                    // 5.
                    this.CopyTo(temp);
                    temp.AllProperty.Remove("name");
                    temp.AllProperty.Add("name", System.Linq.Enumerable.ElementAt(this.BitNames, index).ToString());
                    if (this.BitNumbers.Count > 0)
                    {
                        temp.AllProperty.Remove("bitnumbers");
                        temp.AllProperty.Add("bitnumbers", System.Linq.Enumerable.ElementAt(this.BitNumbers, index).ToString());
                    }
                    // A bitchannel node for this bit number replaces the whole property
                    // dictionary, including the name and bitnumbers just set, so that node's own
                    // properties decide them.
                    if (regchannelinfos.ContainsKey(bit))
                    {
                        temp.AllProperty = regchannelinfos[bit];
                    }
                    temp.GroupBitInformation = this;
                    // When two bits end up with the same name, only the first is kept.
                    if (!this.allbits.ContainsKey(temp.Name))
                    {
                        this.allbits.Add(temp.Name, temp);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// 从指定范围的XmlReader对象读取该类实例
        /// </summary>
        /// <param name="xmlReader">指定范围的XmlReader对象</param>
        /// <param name="reginfo">所属的寄存器类别</param>
        /// <returns>返回该类实例</returns>
        internal static RegisterBitGroupInformation ReadRegisterBitGroupInformation(System.Xml.XmlTextReader xmlReader, RegisterInformation reginfo)
        {
            RegisterBitGroupInformation rbgi = null;
            // A null reader gives null.
            if (xmlReader != null)
            {
                //将当前Xml对象的Property信息存储在该对象中
                rbgi = new RegisterBitGroupInformation(reginfo);
                //添加当前Xml所包含的属性对象
                rbgi.AllProperty = AddinTreeCore.PropertyDictionary.ReadProperty(xmlReader);
                System.Collections.Generic.Dictionary<int, AddinTreeCore.PropertyDictionary> regchannelinfos = 
                    new Dictionary<int, AddinTreeCore.PropertyDictionary>();

                // Children are read unless the reader already sits on a bitgroup closing tag (this
                // name test is case-sensitive) or the element is self-closing. In both of those
                // cases no bits are expanded and AllRegisterBitInformations stays empty.
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) ||
                    (!xmlReader.LocalName.Equals("bitgroup")))
                {
                    //如果该节点不仅仅是一个空节点，则读取该bitgroup节点下所有子节点，直到该bitgroup结束
                    if (!xmlReader.IsEmptyElement)
                    {
                        while (xmlReader.Read())
                        {
                            //读取该bitgroup的子节点
                            System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
                            if (nodeType == System.Xml.XmlNodeType.EndElement)
                            {
                                //如果到达该bitgroup的结束标记，则读取结束
                                if (xmlReader.LocalName.Equals("bitgroup", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    // Bits are expanded only at the closing tag, after every
                                    // bitchannel override has been collected, and only when a
                                    // bitnumbers property exists.
                                    if (rbgi.AllProperty.ContainsKey("bitnumbers"))
                                    {
                                        rbgi.InitilizeChannels(regchannelinfos);
                                    }
                                   break;
                                }
                            }
                            else if (nodeType == System.Xml.XmlNodeType.Element)
                            {
                                
                                //读取寄存器组位信息节点
                                switch (xmlReader.LocalName.ToLower(CultureService.Service.InvariantCulture))
                                {
                                    case "detaildescription":
                                        //读取DetailDescriptionInformation类
                                        DetailDescription dd = 
                                            RegisterInformation.ReadDetailDescriptionInformation(xmlReader, rbgi);
                                        if (dd != null)
                                        {
                                            // Each description is stored against the bit values it
                                            // declares.
                                            rbgi.AddDetailDescription(dd.BitValues, dd);
                                        }
                                        break;
                                    case "bitchannel":
                                        AddinTreeCore.PropertyDictionary pd =
                                            AddinTreeCore.PropertyDictionary.ReadProperty(xmlReader);
                                        // A bitchannel node needs an integer channel property,
                                        // which is the bit number it overrides. A missing or
                                        // non-numeric value throws, and a second node for the same
                                        // number makes Add throw.
                                        if (pd.ContainsKey("channel"))
                                        {
                                            int channel = -1;
                                            if (int.TryParse(pd.GetProperty("channel"), out channel))
                                            { regchannelinfos.Add(channel, pd); }
                                            else
                                            {
                                                throw new Exception("BitChannel节点的Channel属性值必须是数字");
                                            }
                                        }
                                        else
                                        { throw new Exception("BitChannel节点必须包含Channel属性"); }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            return rbgi;
        }

        /// <summary>
        /// Cache of parsed bit numbers; null until BitNumbers is first read.
        /// </summary>
        private System.Collections.Generic.List<int> bitsinfos;
        /// <summary>
        /// Cache of bit names; null until BitNames is first read.
        /// </summary>
        private System.Collections.Generic.List<string> bitsnames;
        /// <summary>
        /// Expanded bits keyed by name, filled by InitilizeChannels and CopyTo.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, RegisterBitInformation> allbits =
            new System.Collections.Generic.Dictionary<string, RegisterBitInformation>();
    }
}
