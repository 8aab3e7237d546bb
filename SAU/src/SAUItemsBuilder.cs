/*
 * Builds the SAU peripheral entries for a project from its pin names. Serial-type pins are
 * collected, reordered by FunItem.SortPinByTopChannel, and turned into empty channel items named
 * UART, SSPI or IIC plus the pin's channel suffix. A second UART2 entry is then removed, and the
 * result is grouped UART, SSPI, IIC, with each group ordered by ItemId. A static counter switches
 * the unit argument passed to the pin sort between 0 and 1 on successive calls.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class SAUItemsBuilder : IProjectItemBuilder
    {
        /// <summary>
        /// Shared by every builder instance and toggled on each CreateProjectItems call, so the
        /// calls sort for 0, 1, 0, 1 and so on.
        /// </summary>
        private static int sau_num = 0;

        #region IProjectItemBuilder Members

        public IProjectItem[] CreateProjectItems(IProject project)
        {
            List<IProjectItem> itemList = new List<IProjectItem>();
            List<string> pinList = new List<string>();
            IDictionary<string, PinInformation> pins = PinService.GetAllPinInformation(project);
            pinList.Clear();
            foreach (string key in pins.Keys)
            {
                // Only the SCLK, SDI and SDO tests use the invariant culture; the others use the
                // current culture. The SCLA and SDAA exclusions stop the SCL and SDA prefixes from
                // also catching names with those longer prefixes.
                if (key.StartsWith("RxD") || key.StartsWith("TxD") || key.StartsWith("IrRxD") || key.StartsWith("IrTxD") || key.StartsWith("SCLK", StringComparison.InvariantCulture)|| key.StartsWith("SDI", StringComparison.InvariantCulture) || key.StartsWith("SDO", StringComparison.InvariantCulture) || (key.StartsWith("SCL") && !key.StartsWith("SCLA")) || (key.StartsWith("SDA") && !key.StartsWith("SDAA")))
                {
                    if (!pinList.Contains(key))
                    {
                        pinList.Add(key);
                    }
                }
            }

            #region 微调一下，将TxD排在RxD前面
            FunItem tmp = new FunItem();
            // The reordered list decides the order in which items are created below.
            pinList = tmp.SortPinByTopChannel(pinList, sau_num);
            sau_num++;
            if (sau_num == 2)
            {
                sau_num = 0;
            }
            #endregion

            // Only RxD, IrRxD, SCLK and SCL pins create items; TxD, IrTxD, SDI, SDO and SDA pins
            // only take part in the sort above.
            for (int i = 0; i < pinList.Count; i++)
            {
                if (pinList[i].StartsWith("RxD"))
                {
                     CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.EmptyChannelProjectItem uartProjectItem = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.EmptyChannelProjectItem();
                     // The channel is everything after the three-letter prefix, so RxD1 gives
                     // UART1.
                     string channel = pinList[i].Substring(3, pinList[i].Length-3);
                     uartProjectItem.ItemKey = "UART" + channel;
                     uartProjectItem.DisplayText = "UART" + channel;
                     ((AbstractProjectItem)uartProjectItem).SetMetadata("macroname", uartProjectItem.ItemKey);
                     itemList.Add(uartProjectItem);
                }
                else if (pinList[i].StartsWith("IrRxD"))
                {
                    EmptyChannelProjectItem uartProjectItem = new EmptyChannelProjectItem();
                    // Every IrRxD pin maps to UART2 whatever its suffix, so it can coincide with
                    // the item from an RxD2 pin.
                    uartProjectItem.ItemKey = "UART2";
                    uartProjectItem.DisplayText = "UART2";
                    ((AbstractProjectItem)uartProjectItem).SetMetadata("macroname", uartProjectItem.ItemKey);
                    itemList.Add(uartProjectItem);
                }
                else if (pinList[i].Contains("SCLK"))
                {
                    EmptyChannelProjectItem uartProjectItem = new EmptyChannelProjectItem();
                    string channel = pinList[i].Substring(4, pinList[i].Length - 4);
                    uartProjectItem.ItemKey = "SSPI" + channel;
                    uartProjectItem.DisplayText = "SSPI" + channel;
                    ((AbstractProjectItem)uartProjectItem).SetMetadata("macroname", uartProjectItem.ItemKey);
                    itemList.Add(uartProjectItem);
                }
      
                else if (pinList[i].Contains("SCL"))
                {
                    EmptyChannelProjectItem uartProjectItem = new EmptyChannelProjectItem();
                    // SCL11 gives IIC11.
                    string channel = pinList[i].Substring(3, pinList[i].Length - 3);
                    uartProjectItem.ItemKey = "IIC" + channel;
                    uartProjectItem.DisplayText = "IIC" + channel;
                    ((AbstractProjectItem)uartProjectItem).SetMetadata("macroname", uartProjectItem.ItemKey);
                    itemList.Add(uartProjectItem);
                }
            }
            itemList = CheckRepeatedItem(itemList);
            itemList = Sort(itemList);
            return itemList.ToArray();
        }

        private List<IProjectItem> CheckRepeatedItem(List<IProjectItem> itemList)
        {
            List<IProjectItem> res = itemList;
            int n = 0;
            // Counts items whose ItemId is UART2 and removes one when the second is found; a third
            // would remain. The break is required because the list is being enumerated, and
            // changing it would make the next step throw. The list passed in is changed and
            // returned as the same object.
            foreach (IProjectItem item in itemList)
            {
                if (item.ItemId.Equals("UART2"))
                {
                    n++;
                    if (n==2)
                    {
                        itemList.Remove(item);
                        break;
                    }
                    
                }
            }
            return res;
        }

         private List<IProjectItem> Sort(List<IProjectItem> itemList)
         {
             List<IProjectItem> res = new List<IProjectItem>();
             List<IProjectItem> res1 = new List<IProjectItem>();
             List<IProjectItem> res2 = new List<IProjectItem>();
             List<IProjectItem> res3 = new List<IProjectItem>();
             // The else-if chain puts each item in the first group whose name its ItemId contains;
             // items matching none of UART, SSPI or IIC are dropped.
             foreach (IProjectItem item in itemList)
             {
                 if (item.ItemId.Contains("UART"))
                 {
                     res1.Add(item);
                 }
                 else if (item.ItemId.Contains("SSPI"))
                 {
                     res2.Add(item);
                 }
                 else if (item.ItemId.Contains("IIC"))
                 {
                     res3.Add(item);
                 }
             }
             res1 = SortById(res1);
             res2 = SortById(res2);
             res3 = SortById(res3);
             // The groups are joined in the fixed order UART, SSPI, IIC.
             foreach (IProjectItem item in res1)
             {
                 res.Add(item);
             }
             foreach (IProjectItem item in res2)
             {
                 res.Add(item);
             }
             foreach (IProjectItem item in res3)
             {
                 res.Add(item);
             }

             return res;
         }

         /// <summary>
         /// Insertion sort using string.Compare, so ordering is textual: UART10 lands before UART2.
         /// An empty input returns an empty list.
         /// </summary>
         private List<IProjectItem> SortById(List<IProjectItem> itemList)
         {
             List<IProjectItem> list = new List<IProjectItem>();
             if (itemList.Count > 0)
             {
                 // Declared outside the loop, so it keeps its value across items; it is reassigned
                 // whenever a comparison finds an element that is not equal to the new item.
                 int sortnumber1 = 0;
                 foreach (IProjectItem item in itemList)
                 {
                     if (list.Count==0)
                     {
                         list.Add(item);
                         continue;
                     }
                     int z = 0;
                     for (z = 0; z < list.Count; z++)
                     {
                         // The first larger element sets the slot just before itself and stops the
                         // scan; each smaller one moves the slot onto itself. Example: with UART0
                         // and UART2 in the list, adding UART1 sets the slot to 0 at UART0, then
                         // to 0 again at UART2, so UART1 is inserted at index 1.
                         if (string.Compare(list[z].ItemId, item.ItemId) > 0)
                         {
                             sortnumber1 = z - 1;
                             break;
                         }
                         else
                         {
                             if (string.Compare(list[z].ItemId, item.ItemId) < 0)
                             {
                                 sortnumber1 = z;
                             }
                         }
                     }
                     if (sortnumber1 >= 0)
                     {
                         list.Insert(sortnumber1 + 1, item);//按照记录的正确位置，插入一个空白位置,然后，新增加的Item就放在记录的位置上
                         continue;
                     }
                     else//如果为负值，则表示要插在第一个位置。
                     {
                         // A value of -1 means the first element is already larger. Swapping the
                         // new item into index 0 and reinserting the old first element at 1 puts
                         // the new item at the front.
                         sortnumber1 = 0;
                         IProjectItem temp = list[sortnumber1];
                         list[sortnumber1] = item;
                         list.Insert(sortnumber1 + 1, temp);
                     }
                 }
             }
             return list;
         }
        #endregion
    }
}
