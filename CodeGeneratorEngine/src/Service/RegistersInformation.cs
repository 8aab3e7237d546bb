/*
 * Models a register definition whose name contains channel placeholders written as [#NAME], and
 * expands it into concrete RegisterInformation copies, one per channel or per main and assistant
 * channel pair. ReadRegistersInformation reads the properties, the bitgroup and bit children, and
 * the registerchannel overrides. At the closing tag it runs InitilizeChannels, which reads the
 * channel lists from the properties named by the placeholders, builds the copies with their
 * addresses and overrides, and then rewrites the placeholders in this definition. The generated
 * registers are kept in AllRegisters keyed by expanded name, and Filter later drops those not in a
 * given set, together with operation units that no remaining register covers.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 寄存器组信息
    /// </summary>
    public class RegistersInformation:RegisterInformation
    {
        /// <summary>
        /// 初始化RegistersInformation对象。
        /// </summary>
        public RegistersInformation()
            : base()
        {
        }

        /// <summary>
        /// 判断给定对象是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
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
        /// 获取通道集合
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Channels
        {
            // Returns a read-only view over the live list filled by InitilizeChannels, not a copy.
            get
            {
                return new System.Collections.ObjectModel.ReadOnlyCollection<string>(this.channels);
            }
        }

        /// <summary>
        /// 获取副通道集合
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> AssistantChannels
        {
            get
            {
                return new System.Collections.ObjectModel.ReadOnlyCollection<string>(this.assistantchannels);
            }
        }

        /// <summary>
        /// 获取指定通道的寄存器信息
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public RegisterInformation GetRegisterInformationByChannel(string channel)
        {
            // Keys are the expanded register names, not the raw channel values, so the argument
            // must be a generated name; an unknown key gives null.
            if (this.reginfos.ContainsKey(channel))
            {
                return this.reginfos[channel];
            }
            return null;
        }

        /// <summary>
        /// 获取所有寄存器的信息(包含当前寄存器属性重复定义的基本信息)
        /// </summary>
        public RegisterInformationCollection AllRegisters
        {
            get
            {
                return this.reginfos;
            }
        }

        /// <summary>
        /// 获取第一个通道名称表达式
        /// </summary>
        private string ChannelString
        {
            get
            {
                if (this.ReplaceChannels.Count > 0)
                {
                    // The first placeholder, minus "[#" and "]", names the property that holds the
                    // channel list. For example, "[#CH]" reads property CH, and a missing property
                    // gives an empty string.
                    string strchannels = System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 0);
                    strchannels = strchannels.Substring(2, strchannels.Length - 3);
                    return this.AllProperty.GetProperty(strchannels, string.Empty);
                }
                return string.Empty;
            }
        }

        private System.Collections.Generic.ICollection<string> ReplaceChannels
        {
            get
            {
                // The name is scanned once for distinct [#...] placeholders, in order of
                // appearance, and the result is cached. For example, "UART[#CH]_CR[#SUB]" gives
                // "[#CH]" and "[#SUB]". Because of the cache, later ReplaceChannel calls on this
                // definition do not change the list.
                if (this.replaces == null)
                {
                    this.replaces = new List<string>();
                    string name = this.Name;
                    int index = 0;
                    while (index >= 0 && index < name.Length)
                    {
                        int i = name.IndexOf("[#", index);
                        // Each step pairs the next "[#" with the next "]" after index. A "]" that
                        // comes before the "[#" yields nothing and scanning resumes after it; a
                        // missing "]" ends the scan.
                        int end = name.IndexOf("]", index);
                        if (i >= 0 && end > i)
                        {
                            string replace = name.Substring(i, end - i + 1);
                            if (!this.replaces.Contains(replace))
                            {
                                this.replaces.Add(replace);
                            }
                        }
                        if (end < 0)
                        {
                            index = -1;
                        }
                        else
                        {
                            index = end + 1;
                        }
                    }
                }
                return this.replaces;
            }
        }


        /// <summary>
        /// 获取副通道名称表达式
        /// </summary>
        private string AssistantChannelString
        {
            get
            {
                if (this.ReplaceChannels.Count > 1)
                {
                    // The second placeholder, if any, names the property that holds the assistant
                    // channel list in the same way.
                    string assistant = System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 1);
                    assistant = assistant.Substring(2, assistant.Length - 3);
                    return this.AllProperty.GetProperty(assistant, string.Empty);
                    }
                return string.Empty;
            }
        }


        /// <summary>
        /// 初始化channel的处理
        /// </summary>
        private void InitilizeChannels(System.Collections.Generic.Dictionary<string,AddinTreeCore.PropertyDictionary> regchannelinfos)
        {
            // Nothing is expanded when the name has no placeholders.
            if (this.ReplaceChannels.Count > 0)
            {
                System.Collections.Generic.ICollection<string> tempchannels =
                RegisterInformation.ReadChannels(this.ChannelString);

                System.Collections.Generic.ICollection<string> tempassistantchannels =
                    RegisterInformation.ReadChannels(this.AssistantChannelString);
                // The channel lists are kept for Channels and AssistantChannels before the copies
                // are built from them.
                this.channels.AddRange(tempchannels);
                this.assistantchannels.AddRange(tempassistantchannels);
                this.InitilizeChannels(tempchannels, tempassistantchannels, regchannelinfos);

                // Only after the copies are built is each placeholder in this definition replaced
                // by its bare name, for example "[#CH]" by "CH". The copies were made from the
                // unreplaced data, so they carry the real channel values instead.
                string replacechannel = System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 0);
                this.ReplaceChannel(replacechannel,
                    replacechannel.Substring(2, 
                    replacechannel.Length - 3));

                if (this.ReplaceChannels.Count > 1)
                {
                    replacechannel = System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 1);
                    this.ReplaceChannel(replacechannel,
                        replacechannel.Substring(2,
                        replacechannel.Length - 3));
                }
            }
        }

        /// <summary>
        /// 建立通道信息
        /// </summary>
        /// <param name="channels"></param>
        /// <param name="assistantchannels"></param>
        /// <param name="regchannelinfos"></param>
        private void InitilizeChannels(System.Collections.Generic.ICollection<string> channels,
            System.Collections.Generic.ICollection<string> assistantchannels,
            System.Collections.Generic.Dictionary<string,AddinTreeCore.PropertyDictionary> regchannelinfos)
        {
            // allreginfos is the same collection as reginfos, so additions here show up in
            // AllRegisters.
            RegisterInformationCollection allreginfos = this.reginfos;
            // addresssindex follows the position of each main channel in the main channel loop.
            int addresssindex = 0;
            if (channels.Count > 0)
            {
                foreach (string channel in channels)
                {
                    RegisterInformation temp = new RegisterInformation();

                    // Each main channel gets a full copy of this definition, with the first
                    // placeholder replaced by the channel value and a link back to this
                    // definition.
                    this.CopyTo(temp);

                    temp.ReplaceChannel(System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 0), channel);
                    temp.GroupRegisterInformation = this;

                    //在没有设置副通道的情况下，检查地址控制
                    if (assistantchannels.Count == 0)
                    {
                        // Without assistant channels, the n-th channel takes the n-th address from
                        // the address list, falling back to the first when the list is shorter.
                        // For example, addresses "16,20" over channels A, B, C give 16, 20, 16.
                        if (this.ALLAddress.Count > 0)
                        {
                            //通道和副通道都没有定义时，始终使用主通道的地址值作为访问内存的地址
                            temp.AllProperty.Remove("address");
                            temp.AllProperty.Add("address",
                                System.Linq.Enumerable.ElementAt(this.ALLAddress,
                                    this.ALLAddress.Count > addresssindex ? addresssindex : 0).ToString());
                        }
                        // A registerchannel override keyed by this channel value sets or adds each
                        // of its properties on the copy. With assistant channels, overrides use
                        // pair keys and are applied in the pass below.
                        if (regchannelinfos.ContainsKey(channel))
                        {
                            foreach (string key in regchannelinfos[channel].Keys)
                            {
                                if (temp.AllProperty.ContainsKey(key))
                                { temp.AllProperty[key] = regchannelinfos[channel][key]; }
                                else
                                {
                                    temp.AllProperty.Add(key, regchannelinfos[channel][key]);
                                }
                            }
                        }
                    }
                    // A copy whose expanded name is already taken is dropped, but addresssindex
                    // still advances, so positions stay tied to the channel list. Kept copies
                    // record their position and channel for the assistant pass.
                    if (!allreginfos.ContainsKey(temp.Name))
                    {
                        temp.AllProperty.Add("AddressIndexChannel", addresssindex.ToString());
                        temp.AllProperty.Add("Channel", channel);
                        allreginfos.Add(temp.Name, temp);
                    }
                    addresssindex++;
                }

                if (assistantchannels.Count > 0)
                {
                    // The main-channel copies are taken out and replaced by one copy per main and
                    // assistant channel pair, with the second placeholder replaced.
                    RegisterInformation[] newregisters = System.Linq.Enumerable.ToArray(allreginfos.Values);
                    allreginfos.Clear();
                    foreach (RegisterInformation ri in newregisters)
                    {
                        addresssindex = 0;
                        foreach (string achannel in assistantchannels)
                        {
                            RegisterInformation newri = new RegisterInformation();

                            ri.CopyTo(newri);

                            newri.ReplaceChannel(System.Linq.Enumerable.ElementAt(this.ReplaceChannels, 1), achannel);
                            newri.GroupRegisterInformation = this;

                            // The copy is added before its address and overrides are set; the
                            // later changes still reach it because the collection holds the same
                            // object. A copy whose name is already taken is discarded.
                            if (!allreginfos.ContainsKey(newri.Name))
                                allreginfos.Add(newri.Name, newri);
                            if (this.ALLAddress.Count > 0)
                            {
                                string indexchannel = newri.AllProperty.GetProperty("AddressIndexChannel", "-1");
                                if (!string.IsNullOrEmpty(indexchannel))
                                {
                                    int index = -1;
                                    if (int.TryParse(indexchannel, out index) && index >= 0)
                                    {
                                        // Addresses are laid out main channel by main channel.
                                        // With 3 assistant channels, main position 1 and assistant
                                        // position 2 take address index 3 × 1 + 2 = 5; if the list
                                        // has no such entry, the copied address stays.
                                        int sourceindex = assistantchannels.Count * index + addresssindex;
                                        if (this.ALLAddress.Count > sourceindex)
                                        {
                                            newri.AllProperty.Remove("address");
                                            newri.AllProperty.Add("address", System.Linq.Enumerable.ElementAt(this.ALLAddress, sourceindex).ToString());
                                        }
                                    }
                                }
                            }
                            string channel = newri.AllProperty.GetProperty("Channel", "");
                            if (!string.IsNullOrEmpty(channel))
                            {
                                // Overrides for a pair are keyed as the main value, an underscore
                                // and the assistant value, for example "0_a". This is the same key
                                // ReadRegistersInformation builds from a registerchannel node.
                                string key = channel + "_" + achannel;
                                if (regchannelinfos.ContainsKey(key))
                                {
                                    foreach (string ckey in regchannelinfos[key].Keys)
                                    {
                                        if (newri.AllProperty.ContainsKey(ckey))
                                        {
                                            newri.AllProperty[ckey] = regchannelinfos[key][ckey];
                                        }
                                        else
                                        {
                                            newri.AllProperty.Add(ckey, regchannelinfos[key][ckey]);
                                        }
                                    }
                                }
                            }
                            addresssindex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Main channel values, read from the property named by the first placeholder.
        /// </summary>
        private System.Collections.Generic.List<string> channels = new List<string>();
        /// <summary>
        /// Cache of the placeholders found in the name; null until ReplaceChannels is first read.
        /// </summary>
        private System.Collections.Generic.List<string> replaces;
        /// <summary>
        /// 副通道替换名称列表
        /// </summary>
        private System.Collections.Generic.List<string> assistantchannels = new List<string>();
        /// <summary>
        /// 所有地址集合
        /// </summary>
        private System.Collections.Generic.ICollection<int> alladress;

        /// <summary>
        /// Generated registers keyed by expanded name.
        /// </summary>
        private RegisterInformationCollection reginfos = new RegisterInformationCollection();

        /// <summary>
        /// 获取所有的地址
        /// </summary>
        private System.Collections.Generic.ICollection<int> ALLAddress
        {
            get
            {
                // Parsed once from the address property, with "," as the separator. An empty
                // property or a null parse result gives an empty list, and the result is cached.
                if(this.alladress == null)
                {
                    string strnumbers = this.AllProperty.GetProperty("address", "");
                    if (!string.IsNullOrEmpty(strnumbers))
                    {
                        this.alladress = RegisterInformation.ReadBitNumbers(strnumbers, ",");
                    }
                }
                if (this.alladress == null)
                {
                    this.alladress = new List<int>();
                }
                return this.alladress;
            }
        }

        /// <summary>
        /// 获取操作的位编号集合
        /// </summary>
        public override System.Collections.Generic.ICollection<int> OperationBitNumbers
        {
            get
            {
                return base.OperationBitNumbers;
            }
        }

        /// <summary>
        /// 在当前寄存器信息存在实际被对象寄存器操作的情况下，
        /// 对于当前寄存器信息的剩余信息的操作可以被删除。
        /// </summary>
        public void Filter(RegisterInformationCollection currrentinfos)
        {
            // Registers whose names are not in currrentinfos are removed. i steps back after each
            // removal so the key now at that position is checked too.
            for (int i = 0; i < this.reginfos.Keys.Count; i++)
            {
                string regname = System.Linq.Enumerable.ElementAt(this.reginfos.Keys, i);
                if (!currrentinfos.ContainsKey(regname))
                {
                    this.reginfos.Remove(regname);
                    i--;
                }
            }
            System.Collections.Generic.ICollection<int> allbits = new System.Collections.Generic.List<int>();
            foreach (RegisterInformation ri in this.reginfos.Values)
            {
                CollectionOperation.Combine(allbits, ri.OperationBitNumbers);
                // The bits operated by the remaining registers are merged. Once their count
                // reaches the integer value of RegisterBitLength, every bit is covered and no
                // operation unit is removed.
                if (allbits.Count >= (int)this.RegisterBitLength)
                {
                    return;
                }
            }

            ///遍历寄存器具体设定操作的集合
            ///如果存在不在设定操作寄存器集合中的操作，则删除这个操作
            ///获取设定集合中没有实际操作寄存器的操作.
            foreach (RegisterOperationUnit ou in System.Linq.Enumerable.ToArray(this.OperationUnits))
            {
                // The loop runs over an array snapshot, so removing units while iterating is
                // allowed. A unit stays only if CollectionOperation.Contain reports its bits as
                // part of the merged set.
                if(!CollectionOperation.Contain(allbits, ou.OperationBitNumbers))
                {
                    this.OperationUnits.Remove(ou);
                }
            }
        }

        /// <summary>
        /// 从指定范围的XmlReader对象读取该类实例
        /// </summary>
        /// <param name="xmlReader">指定范围的XmlReader对象</param>
        /// <returns>返回该类实例</returns>
        public static RegistersInformation ReadRegistersInformation(System.Xml.XmlTextReader xmlReader)
        {
            RegistersInformation ri = null;
            if (xmlReader != null)
            {
                // A self-closing registers element has no children, so its channels are expanded
                // at once with no overrides, and the double-definition checks run on the
                // closing-tag path are skipped.
                bool empty = xmlReader.IsEmptyElement;
                System.Collections.Generic.Dictionary<string, AddinTreeCore.PropertyDictionary> regchannelinfos = 
                    new Dictionary<string, AddinTreeCore.PropertyDictionary>();
                //将当前Xml对象的Property信息存储在该对象中
                ri = new RegistersInformation();
                //添加当前Xml所包含的属性对象
                ri.AllProperty = AddinTreeCore.PropertyDictionary.ReadProperty(xmlReader);
                if (empty)
                {
                    if (ri.ReplaceChannels.Count > 0)
                    {
                        ri.InitilizeChannels(regchannelinfos);
                    }
                    return ri;
                }
                //如果该节点不仅仅是一个空节点，则读取该RegistersInformation节点下所有子节点，直到该RegistersInformation结束
                while (xmlReader.Read())
                {
                    //读取该RegistersInformation的子节点
                    System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
                    if (nodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        //如果到达该RegistersInformation的结束标记，则读取结束
                        if (xmlReader.LocalName.Equals("registers", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // Expansion waits for the closing tag so that every bit, bitgroup and
                            // registerchannel child has been read. The generated registers are
                            // then checked for bits and detail descriptions defined twice.
                            if (ri.ReplaceChannels.Count > 0)
                            {
                                ri.InitilizeChannels(regchannelinfos);
                            }
                            foreach (RegisterInformation info in ri.AllRegisters.Values)
                            {
                                info.CheckDoubleDefineBits();
                                info.CheckDoubleDefineDetailDescription();
                            }
                            break;
                        }
                    }
                    else if (nodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (xmlReader.LocalName.ToLower(CultureService.Service.InvariantCulture))
                        {
                            case "bitgroup":
                                // Bit groups and bits are added to this definition before
                                // expansion, so they are already part of it when each generated
                                // copy is made.
                                RegisterBitGroupInformation rbgi =
                                    RegisterBitGroupInformation.ReadRegisterBitGroupInformation(xmlReader, ri);
                                if (rbgi != null)
                                {
                                    ri.AddRegisterOperationUnit(rbgi);
                                }

                                break;
                            case "bit":
                                RegisterBitInformation rbi =
                                    RegisterInformation.ReadRegisterBitInformation(xmlReader, ri);
                                if (rbi != null)
                                {
                                    ri.AddRegisterOperationUnit(rbi);
                                }
                                break;
                            case "registerchannel":
                                // registerchannel nodes are ignored when the name has no
                                // placeholders.
                                if (ri.ReplaceChannels.Count > 0)
                                {
                                    AddinTreeCore.PropertyDictionary pd =
                                        AddinTreeCore.PropertyDictionary.ReadProperty(xmlReader);

                                    string firstchannel = System.Linq.Enumerable.ElementAt(ri.ReplaceChannels, 0);
                                    firstchannel = firstchannel.Substring(2, firstchannel.Length - 3);

                                    // A node is keyed by the value of the property named after the
                                    // first placeholder; for example, CH="0" gives key "0". A node
                                    // without that property is skipped.
                                    if (pd.ContainsKey(firstchannel))
                                    {
                                        if (ri.ReplaceChannels.Count > 1)
                                        {
                                            string secondchannel = System.Linq.Enumerable.ElementAt(ri.ReplaceChannels, 1);
                                            secondchannel = secondchannel.Substring(2, secondchannel.Length - 3);
                                            if (pd.ContainsKey(secondchannel))
                                            {
                                                // With a second placeholder the key becomes, for
                                                // example, "0_a" from SUB="a"; a node without that
                                                // second property throws. A second node with the
                                                // same key makes Add throw.
                                                string key = pd.GetProperty(firstchannel) + "_" + pd.GetProperty(secondchannel);
                                                regchannelinfos.Add(key, pd);
                                            }
                                            else
                                            { throw new Exception("RegisterChannel节点必须包含Channel属性"); }
                                        }
                                        else
                                        {
                                            regchannelinfos.Add(pd.GetProperty(firstchannel), pd);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            // The result is null only when the reader is null.
            return ri;
        }
    }
}
