/*
 * Holds one chip's tables: pins, pin sets, pin remaps, interrupts and registers. Each Load method
 * clears its collection and refills it from the argument, and a null argument leaves the old
 * contents in place. Pin and interrupt lookups scan the lists in load order and return the first
 * match, while register lookup goes through the case-insensitive register dictionary. Remap
 * queries filter the loaded entries either through the collection's own condition matching or
 * against the condition keys stored in a project.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of DeviceInformation.
    /// </summary>
    public class DeviceInformation : ICloneable
    {
        /// <summary>
        /// Only the names are set here; every table starts empty until its Load method is called.
        /// </summary>
        public DeviceInformation(string mcuname, string chipname)
        {
            this.mcuname = mcuname;
            this.chipname = chipname;
        }

        string mcuname = string.Empty;

        /// <summary>
        /// McuName
        /// </summary>
        public string McuName
        {
            get
            {
                return mcuname;
            }
        }

        string chipname = string.Empty;

        /// <summary>
        /// ChipName
        /// </summary>
        public string ChipName
        {
            get
            {
                return chipname;
            }
        }

        /// <summary>
        /// The Get methods hand out this same list, so changes a caller makes are seen by this
        /// device.
        /// </summary>
        PinInformationCollection pinInfos = new PinInformationCollection();

        /// <summary>
        /// 加载PinInformation信息
        /// </summary>
        /// <param name="pininfos"></param>
        public void LoadAllPinInformation(PinInformationCollection pininfos)
        {
            if (pininfos != null)
            {
                // The list is emptied and refilled rather than replaced, so references obtained
                // earlier from GetAllPinInformation see the new contents.
                pinInfos.Clear();
                pinInfos.AddRange(pininfos);
            }
        }

        PinSetInformationCollection pinsetinfos = new PinSetInformationCollection();

        /// <summary>
        /// Returns the live pin-set collection held by this device.
        /// </summary>
        public PinSetInformationCollection GetAllPinSetInformation()
        {
            return pinsetinfos;
        }

        /// <summary>
        /// 加载Pin复用信息
        /// </summary>
        /// <param name="pinsetinfos"></param>
        public void LoadAllPinSetInformation(PinSetInformationCollection pinsetinfos)
        {
            if (pinsetinfos != null)
            {
                this.pinsetinfos.Clear();
                this.pinsetinfos.AddRange(pinsetinfos);
            }
        }

        /// <summary>
        /// Pin remap entries, each carrying a PiorItem with the pin and its redirection target,
        /// plus a list of PiorConditions.
        /// </summary>
        PiorInfomationCollection piorInfos = new PiorInfomationCollection();

        /// <summary>
        /// 加载重分配信息
        /// </summary>
        /// <param name="piorinfos"></param>
        public void LoadAllPiorInformation(PiorInfomationCollection piorinfos)
        {
            if (piorinfos != null)
            {
                piorInfos.Clear();
                piorInfos.AddRange(piorinfos);
            }
        }


        /// <summary>
        /// Matching of the given conditions is left to PiorInfomationCollection.GetPiorInfomations;
        /// the empty collection is returned only when the field is null.
        /// </summary>
        public PiorInfomationCollection GetPiorInformations(ICollection<PiorCondition> conditions)
        {
            if (piorInfos != null)
            {
                return piorInfos.GetPiorInfomations(conditions);
            }
            return new PiorInfomationCollection();
        }

        public PiorInfomationCollection GetPiorInformations(IProject project)
        {
            if (piorInfos != null && project != null)
            {
                // One PiorCondition is made for each key in the project's PiorKeyValueCollection;
                // with no such collection the list stays empty and every entry passes.
                List<PiorCondition> list = new List<PiorCondition>();
                PiorKeyValueCollection keyvalue = PiorService.GetPiorKeyValueCollection(project);
                if (keyvalue != null)
                {
                    foreach (string key in keyvalue.Keys)
                    {
                        list.Add(new PiorCondition(key, keyvalue[key]));
                    }
                }
                PiorInfomationCollection collections = new PiorInfomationCollection();
                // An entry is kept only when none of its condition keys appears among the
                // project's keys. Example: if the project holds key K1, an entry with a condition
                // on "k1" is dropped, while one with conditions only on K2, or with none at all,
                // is kept.
                foreach (var item in piorInfos)
                {
                    if (CheckPiroInfo(item, list))
                    {
                        collections.Add(item);
                    }
                }
                return collections;
            }
            // A null project also yields an empty collection.
            return new PiorInfomationCollection();
        }

        /// <summary>
        /// Only keys are compared, ignoring case. Condition values play no part, and the method
        /// returns false at the first shared key.
        /// </summary>
        private bool CheckPiroInfo(PiorInfomation info, ICollection<PiorCondition> conditions)
        {
            foreach (var item in info.PiorConditions)
            {
                foreach (var condition in conditions)
                {
                    if (item.PiorKey.Equals(condition.PiorKey, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public PiorInfomationCollection GetPiorInformations(PiorCondition condition)
        {
            List<PiorCondition> col = new List<PiorCondition>();
            col.Add(condition);
            return GetPiorInformations(col);
        }

        public PiorInfomationCollection GetAllPiorInformations()
        {
            // The cast picks the collection overload; a bare null would be ambiguous between this
            // method's overloads.
            return GetPiorInformations((ICollection<PiorCondition>)null);
        }

        public bool IsContainPiorInformation
        {
            get
            {
                return piorInfos != null && piorInfos.Count != 0;
            }
        }

        /// <summary>
        /// 获取当前芯片引脚的全部信息
        /// </summary>
        /// <returns></returns>
        public PinInformationCollection GetAllPinInformation()
        {
            return pinInfos;
        }

        /// <summary>
        /// 依据名称获取对应Pin信息
        /// </summary>
        /// <param name="pinname"></param>
        /// <returns></returns>
        public PinInformation GetPinInformation(string pinname)
        {
            foreach (var item in pinInfos)
            {
                if (item.ContainMutexFunction(pinname))
                {
                    return item;
                }
            }
            return null;
        }

        public ICollection<string> GetRedirectPinInformations(string pinname)
        {
            List<string> collections = new List<string>();
            // Reads the entries from GetAllPiorInformations and may list the same target more than
            // once, unlike the project overload below.
            foreach (var item in GetAllPiorInformations())
            {
                if (item.PiorItem.PinName == pinname)
                {
                    collections.Add(item.PiorItem.RedirectionPinName);
                }
            }
            return collections;
        }

        public ICollection<string> GetRedirectPinInformations(string pinname, IProject project)
        {
            List<string> collections = new List<string>();
            // Only entries left after the project's condition-key filter are considered, and each
            // redirection target is listed once, in first-seen order.
            foreach (var item in GetPiorInformations(project))
            {
                if (item.PiorItem.PinName == pinname)
                {
                    if (!collections.Contains(item.PiorItem.RedirectionPinName))
                    {
                        collections.Add(item.PiorItem.RedirectionPinName);
                    }
                }
            }
            return collections;
        }

        internal ICollection<PinInformation> GetPinInformations(string pinname)
        {
            List<PinInformation> collections = new List<PinInformation>();
            foreach (var item in pinInfos)
            {
                if (item.ContainMutexFunction(pinname))
                {
                    collections.Add(item);
                }
            }
            return collections;
        }

        /// <summary>
        /// 获取复用pin中的pininformation
        /// </summary>
        /// <param name="pinname"></param>
        /// <returns></returns>
        public PinInformation GetPinInformation(string pinname, string mutexpin)
        {
            foreach (var item in GetPinInformations(pinname))
            {
                if (item.AllMutexFunctions.Contains(mutexpin))
                {
                    return item;
                }
            }
            return null;
        }

        private string GetMutexPinName(string pinname)
        {
            return pinname;
        }

        /// <summary>
        /// 依据序号获取对应Pin信息
        /// </summary>
        /// <param name="pinnum"></param>
        /// <returns></returns>
        public PinInformation GetPinInformation(int pinnum)
        {
            // Matches on PinNumber; with duplicate numbers, the earliest loaded pin wins.
            foreach (var item in pinInfos)
            {
                if (item.PinNumber == pinnum)
                {
                    return item;
                }
            }
            return null;
        }


        /// <summary>
        /// Interrupt table, refilled by LoadAllInttruptInformation and copied item by item in
        /// Clone.
        /// </summary>
        InterruptInformationCollection inttruptInfos = new InterruptInformationCollection();

        /// <summary>
        /// 加载中断信息
        /// </summary>
        /// <param name="inttruptinfos"></param>
        public void LoadAllInttruptInformation(InterruptInformationCollection inttruptinfos)
        {
            if (inttruptinfos != null)
            {
                // Cleared and refilled in place, so a collection returned earlier by
                // GetAllInttruptInformation reflects the new load.
                inttruptInfos.Clear();
                inttruptInfos.AddRange(inttruptinfos);
            }
        }

        /// <summary>
        /// 获取当前芯片中断的全部信息
        /// </summary>
        /// <returns></returns>
        public InterruptInformationCollection GetAllInttruptInformation()
        {
            return inttruptInfos;
        }

        /// <summary>
        /// 依据名称获取对应中断信息
        /// </summary>
        /// <param name="intname"></param>
        /// <returns></returns>
        public InterruptInformation GetInttruptInformation(string intname)
        {
            // Returns the first interrupt whose mutex interrupts include the name, or null when
            // none does.
            foreach (var item in inttruptInfos)
            {
                if (item.ContainMutexInttrupt(intname))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 依据序号获取对应中断信息
        /// </summary>
        /// <param name="intnumber"></param>
        /// <returns></returns>
        public InterruptInformation GetInttruptInformation(int intnumber)
        {
            foreach (var item in inttruptInfos)
            {
                if (item.InttruptNumber == intnumber)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Register table keyed by name without regard to case, through the collection's comparer.
        /// </summary>
        RegisterInformationCollection registerinfos = new RegisterInformationCollection();

        public void LoadAllRegisterInformation(RegisterInformationCollection registerinfos)
        {
            if (registerinfos != null)
            {
                this.registerinfos.Clear();
                // RegisterInformationCollection.AddRange also appends the source's register
                // filters to this collection's filter list.
                this.registerinfos.AddRange(registerinfos);
            }
        }

        /// <summary>
        /// 获取当前芯片寄存器的全部信息
        /// </summary>
        /// <returns></returns>
        public RegisterInformationCollection GetAllRegisterInformation()
        {
            return registerinfos;
        }

        /// <summary>
        /// 获取指定寄存去信息
        /// </summary>
        /// <param name="registername"></param>
        /// <returns></returns>
        public RegisterInformation GetRegisterInformation(string registername)
        {
            // A null name throws here, and the call needs CultureService.Service to return an
            // ICulture. Because the dictionary ignores case, upper-casing does not change the
            // match, but trimming does: " pa0 " finds the entry stored as "PA0".
            registername = registername.Trim().ToUpper(CultureService.Service.InvariantCulture);
            if (registerinfos.ContainsKey(registername))
            {
                return registerinfos[registername];
            }

            return null;
        }

        #region ICloneable Members

        /// <summary>
        /// Pins and interrupts are copied item by item, so the clone can change them independently.
        /// Registers, remap entries and pin sets are shared with the original, so loading any of
        /// those three into either object clears and refills the collection both see.
        /// </summary>
        public object Clone()
        {
            DeviceInformation info = new DeviceInformation(McuName, ChipName);
            info.pinInfos = (PinInformationCollection)pinInfos.Clone();
            info.inttruptInfos = (InterruptInformationCollection)inttruptInfos.Clone();
            info.registerinfos = registerinfos;
            info.piorInfos = piorInfos;
            info.pinsetinfos = pinsetinfos;
            return info;
        }

        #endregion
    }
}
