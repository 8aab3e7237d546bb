/*
 * A WinForms user control that configures one channel of the SAU top macro. The user picks a
 * function for the channel in cmbChannel (Unused, UART, SSPI or IIC) and, for UART and SSPI, a
 * direction in cmbDetail; the pair is turned into a function name that picks a Uart, Csi or Iic
 * sub macro, which becomes ActiveMacro. The "#u" and "#v" placeholders in item data and info text
 * become a unit number (0 or 2 from the top macro's channel, plus half this channel) and the
 * channel's parity. Pin conflicts reported through RefreshComboxItem mark items with an "Internal
 * PinMutex" marker, and the selection handlers warn about marked items and reselect. For UART2, an
 * IrDA checkbox appears when the PIOR settings allow it, and its error state gates the IrDA tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// class to show Channel item
    /// </summary>
    public class FunItem : FunItemBase
    {
        private const string RECEIVESTRING = "Receive";
        private const string TRANSMITSTRING = "Transmit";
        private const string BOTHSTRING = "Both";

        #region Fields

        private string[] channelList;
        /// <summary>
        /// Text of the channel item selected before the current one. It is passed as the previous
        /// name in FunctionChangedEventArgs and then replaced by the new item text.
        /// </summary>
        private string lastTabName;
        /// <summary>
        /// Set by GetSubMacroByFunname to the composed function name, for example "Both_" followed
        /// by the channel item text.
        /// </summary>
        private string usedMacroName;
        /// <summary>
        /// pin info list which will be used
        /// </summary>
        private List<string> itemUsedPins = new List<string>();
        /// <summary>
        /// Result of CheckIrdaPinByPIOR, computed during InitilizeByChannelCore. The IrDA checkbox
        /// and the IrDA tab are only offered for UART2 while this is true.
        /// </summary>
        private bool hasIrDA;
        /// <summary>
        /// True only on a 24-pin device with PIOR06 "0", PIOR30 "1" and top macro channel "1".
        /// While set, the IrDA box must stay checked or chkIrDA carries an error and CheckInputCore
        /// fails.
        /// </summary>
        private bool disableUART;
        /// <summary>
        /// Copy of chkIrDA.Checked. ShowDefaultCore and chkIrDA_CheckedChanged update it, and the
        /// latter only while a UART2 macro is active.
        /// </summary>
        private bool IrdaChecked;

        /// <summary>
        /// Designer container owning the two ContentCombox controls; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblChannel;
        /// <summary>
        /// Holds six items in a fixed order: UART_R, UART_T, UART_TR, SSPI_R, SSPI_T, SSPI_TR.
        /// AddItemForDetail and GetSubMacroByFunname depend on these positions.
        /// </summary>
        private ContentCombox cmbDetail;
        /// <summary>
        /// Holds Unused, UART, SSPI and IIC at indexes 0 to 3. Index 0 means the channel is not in
        /// use, and FormatChannelItem unhides indexes 1 to 3 by position.
        /// </summary>
        private ContentCombox cmbChannel;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private System.Windows.Forms.CheckBox chkIrDA;

        #endregion

        #region Initialize
        /// <summary>
        /// Construction Function
        /// </summary>
        public FunItem()
        {
            // Builds the combos and their items. Every other member uses them, so this must come
            // first.
            this.InitializeComponent();
            this.MacroType = "Channel";
        }

        /// <summary>
        /// format Channel ContentItem
        /// </summary>
        private void FormatChannelItem()
        {
            // The unit number is GetTopValue() plus Channel / 2, using integer division; j is
            // Channel % 2. For example, top channel "1" and Channel "3" give unit "3" and j "1".
            // The loop below only sets items to visible and never hides them, so items the
            // designer hid stay hidden unless a matching pin is listed in SauBase.pinInfos.
            string hexchannel = (this.GetTopValue() + int.Parse(this.Channel, CultureService.Service.InvariantCulture) / 2).ToString(CultureService.Service.InvariantCulture);
            string j = (int.Parse(this.Channel, CultureService.Service.InvariantCulture) % 2).ToString(CultureService.Service.InvariantCulture);
            for (int i = 0; i < SauBase.pinInfos.Count; i++)
            {
                // UART pins are named per unit without the parity digit (for example "RxD1"). On
                // unit 2, an "IrRxD" pin also counts as UART-capable.
                if (SauBase.pinInfos[i].Equals("RxD" + hexchannel) || (hexchannel == "2" && SauBase.pinInfos[i].Equals("IrRxD")))
                {
                    this.cmbChannel.AllContentItems[1].Visible = true;

                }

                // SSPI is offered when a clock pin named with unit and parity exists, for example
                // "SCLK01".
                if (SauBase.pinInfos[i].Equals("SCLK" + hexchannel + j))
                {
                    this.cmbChannel.AllContentItems[2].Visible = true;

                }

                // IIC is offered when an "SCL" pin with unit and parity exists, for example
                // "SCL01".
                if (SauBase.pinInfos[i].Equals("SCL" + hexchannel + j))
                {
                    this.cmbChannel.AllContentItems[3].Visible = true;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Used when "Receive" renamed to "UART00_Receive"
        /// </summary>
        public string UsedMacroName
        {
            get
            {
                return this.usedMacroName;
            }
            set
            {
                this.usedMacroName = value;
            }
        }

        /// <summary>
        /// Read-only view of the PIOR-derived UART disable flag, so the flag can be checked from
        /// outside.
        /// </summary>
        public bool DisableUART
        {
            get { return disableUART; }
        }
        /// <summary>
        /// Read-only view of the last recorded IrDA checkbox state.
        /// </summary>
        public bool IrDAChecked
        {
            get { return IrdaChecked; }
        }

        /// <summary>
        /// Format info text such as quote string.
        /// </summary>
        /// <param name="info">info text</param>
        /// <returns>formatted info text.</returns>
        protected override string FormatInfo(string info)
        {
            // A null info string is passed unchanged to the base. Otherwise "#u" and "#v" are
            // replaced the same way as in the combo items. For example, top channel "0" and
            // Channel "1" give "#u" = 0 and "#v" = 1.
            if (info != null)
            {
                int topValue = this.GetTopValue();
                info = info.Replace("#u", (topValue + int.Parse(this.Channel, CultureService.Service.InvariantCulture) / 2).ToString(CultureService.Service.InvariantCulture));
                info = info.Replace("#v", (int.Parse(this.Channel, CultureService.Service.InvariantCulture) % 2).ToString(CultureService.Service.InvariantCulture));
            }

            return base.FormatInfo(info);
        }

        #endregion

        #region Override method

        /// <summary>
        /// Init FunItem
        /// </summary>
        /// <param name="channel">channel</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // Base initialization runs first. The steps below read this.Channel and TopMacro, and
            // int.Parse throws if Channel is not a decimal string.
            base.InitilizeByChannelCore(channel, project);

            // Both PIOR flags are evaluated once here. They are not re-read when PIOR settings
            // change later.
            this.hasIrDA = CheckIrdaPinByPIOR(project);
            this.disableUART = CheckDisableUartByPIOR(project);
            // In the UART-disabled configuration, the detail items are rewired to the IrDA pins
            // before the placeholders are expanded.
            if (this.disableUART && base.TopMacro.Channel == "1")
            {
                ChangeUartItemPin();
            }
            int topValue = this.GetTopValue();
            // Replaces the placeholders in the channel combo. For example, top channel "1" and
            // Channel "2" turn "SCL#u#v" into "SCL30".
            this.cmbChannel.ReplaceItems("#u", (topValue + int.Parse(this.Channel, CultureService.Service.InvariantCulture) / 2).ToString(CultureService.Service.InvariantCulture));
            this.cmbChannel.ReplaceItems("#v", (int.Parse(this.Channel, CultureService.Service.InvariantCulture) % 2).ToString(CultureService.Service.InvariantCulture));
            // InitCmbAndPinmutx reads the item texts after the placeholder replacement above.
            // FormatChannelItem then unhides the items whose pins exist.
            this.InitCmbAndPinmutx();
            this.FormatChannelItem();
        }

        /// <summary>
        /// Check IrDA Pin By PIOR setting
        /// </summary>
        /// <param name="project">current project</param>
        /// <returns>true if IrDA Pin is valid, otherwise false</returns>
        private bool CheckIrdaPinByPIOR(IProject project)
        {
            // Pin counts 24, 32, 36 and 48 test PIOR06, and 64 tests PIOR01. A value of "0"
            // enables IrDA. Any other pin count, or a null descriptor value, leaves the result
            // false.
            bool checkResult = false;
            string pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;
            switch (pinCount)
            {
                case "24":
                case "32":
                case "36":
                case "48":
                    checkResult = PiorService.GetPiorValue(RelatedProject, "PIOR06") == "0" ? true : false;
                    break;
                case "64":
                    checkResult = PiorService.GetPiorValue(RelatedProject, "PIOR01") == "0" ? true : false;
                    break;
                default:
                    break;
            }
            return checkResult;
        }

        /// <summary>
        /// Chech uart disable state By PIOR
        /// </summary>
        /// <param name="project">current project</param>
        /// <returns>true if uart disabled, otherwise false</returns>
        private bool CheckDisableUartByPIOR(IProject project)
        {
            // Only 24-pin devices can disable UART. Both PIOR values and the top macro channel
            // must match for the result to be true.
            bool checkResult = false;
            string pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;
            if (pinCount == "24")
            {
                string piorValue6 = PiorService.GetPiorValue(RelatedProject, "PIOR06");
                string piorValue30 = PiorService.GetPiorValue(RelatedProject, "PIOR30");
                checkResult = (piorValue6 == "0") && (piorValue30 == "1") && (base.TopMacro.Channel == "1") ? true : false;
            }

            return checkResult;
        }

        /// <summary>
        /// if uart disable ,then change uart items values
        /// </summary>
        private void ChangeUartItemPin()
        {
            // Matches detail items by their Attach value, so only the three UART direction items
            // are changed. The SSPI items keep their pins. The Both item gets a comma-separated
            // pair, like the original "RxD#u,TxD#u".
            foreach (ContentItem item in this.cmbDetail.AllContentItems)
            {
                string itemAttach = item.Attach.ToString();
                if (itemAttach.Equals("UART_R"))
                {
                    item.Pin = "IrRxD";
                }
                else if (itemAttach.Equals("UART_T"))
                {
                    item.Pin = "IrTxD";
                }
                else if (itemAttach.Equals("UART_TR"))
                {
                    item.Pin = "IrRxD,IrTxD";
                }
            }
            return;
        }

        #endregion

        #region Public Method
        /// <summary>
        /// Clock refresh is suspended while the channel is assigned and resumed at the end, so
        /// setup does not fire clock updates. channelList receives the strings "0" to
        /// channelCount-1; a channelCount of zero leaves it empty.
        /// </summary>
        public void InitFunItem(string macroChannel, int channelCount)
        {
            this.NeedRefreshClock = false;
            this.InitChannelAndGUIText(macroChannel);
            this.channelList = new string[channelCount];
            for (int i = 0; i < channelCount; i++)
            {
                this.channelList[i] = i.ToString(CultureService.Service.InvariantCulture);
            }

            this.Channel = macroChannel;
            this.NeedRefreshClock = true;
        }

        /// <summary>
        /// Splits pin names into two groups. Names containing the digit 2 anywhere, or IrRxD/IrTxD,
        /// go to section 2; the rest go to section 0. A topValue of 0 returns section 0, and any
        /// other value returns section 2. For example, ["RxD0","TxD2","IrRxD"] with topValue 2
        /// returns ["TxD2","IrRxD"]. Input order is kept within each group.
        /// </summary>
        public List<string> SortPinByTopChannel(List<string> pinInfos, int topValue)
        {
            List<string> section0List = new List<string>();

            List<string> section2List = new List<string>();

            foreach (string pin in pinInfos)
            {
                if (pin.Contains("2") || pin.Contains("IrRxD") || pin.Contains("IrTxD"))
                {
                    section2List.Add(pin);
                }
                else
                {
                    section0List.Add(pin);
                }
            }
            return topValue == 0 ? section0List : section2List;
        }

        //When UART2 use and not select IrDA which disable UART, set error.
        public bool CheckIrdaInvalidSet()
        {
            // Returns true and sends a message only in the UART-disabled configuration with IrDA
            // unchecked. The "xxx" token in the "RegisterNotSelected" template becomes the
            // checkbox text, and chkIrDA is attached as the error control.
            bool isErrorSetted = false;
            if (this.disableUART && !IrdaChecked)
            {
                isErrorSetted = true;

                string message = ErrorMessageService.GetErrorMessage("RegisterNotSelected", true);
                message = message.Replace("xxx", chkIrDA.Text);
                MessageAttachData data = new MessageAttachData();
                data.Add("errorcontrol", chkIrDA);
                this.SendMessage(message, data);
            }
            return isErrorSetted;
        }
        /// <summary>
        /// Create sub macro instance 
        /// </summary>
        /// <param name="macrotype">macro type</param>
        /// <returns>created sub macro instance </returns>
        protected override MacroControl CreateSubMacroInstance(string macrotype)
        {
            // Looks up the Type registered for macrotype by AddSubMacroType and constructs it with
            // macrotype as the single constructor argument. A null macrotype yields null.
            MacroControl macrocontrol = null;
            if (macrotype != null)
            {
                macrocontrol = Activator.CreateInstance(this.GetSubMacroType(macrotype), macrotype) as MacroControl;          
            }

            return macrocontrol;
        }

        protected override void CreateMacroTree(MacroControl smacro)
        {
            base.CreateMacroTree(smacro);
            // Sub macros inherit this item's SubLevel after the base has linked them into the
            // tree.
            smacro.SubLevel = this.SubLevel;
        }

        /// <summary>
        /// Get report information 
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            // IIC channels report only the channel text. UART2 adds "+" and the checkbox text
            // inside the parentheses when IrDA is checked. Concatenating the null from the
            // unchecked case adds nothing, so the result is "UART2(Receive)" or "UART2(Receive+"
            // followed by the checkbox text and ")".
            ReportInfoCollection reportCol = new ReportInfoCollection();
            if (this.cmbChannel.Text.StartsWith("IIC", StringComparison.Ordinal))
            {
                reportCol.Add(this.lblChannel.Text, this.cmbChannel.Text);
            }
            else
            {
                if (this.cmbChannel.Text.StartsWith("UART2", StringComparison.Ordinal))
                {
                    reportCol.Add(this.lblChannel.Text,
                    this.cmbChannel.Text + "(" + this.cmbDetail.Text + (this.chkIrDA.Checked ? ("+" + this.chkIrDA.Text) : null) + ")");
                }
                else
                {
                    reportCol.Add(this.lblChannel.Text, 
                    this.cmbChannel.Text + "(" + this.cmbDetail.Text + ")");
                }
            }
            return reportCol;
        }
        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // Resets to Unused. The IrDA box starts checked exactly when UART is disabled, because
            // that configuration needs it. IrdaChecked is then synced to it.
            this.cmbChannel.SelectedIndex = 0;
            this.chkIrDA.Checked = this.disableUART;
            this.IrdaChecked = this.chkIrDA.Checked;

        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);

            // Recomputes the parent UART/SSPI mutex state from the detail items before IrDA errors
            // are re-evaluated for a UART2 selection.
            CheckCmbItem();

            // add IrDA channel control to check list
            if ((ActiveMacro != null) && (this.cmbChannel.Text.Contains("UART2")))
            {
                this.chkIrDA_SetErrProvider();
            }
        } 

        protected override bool CheckInputCore(bool canoutput)
        {
            // Fails the input check only while chkIrDA carries an error in the UART-disabled
            // configuration. The message is sent only when canoutput is true, but false is
            // returned either way. All other cases go to the base check.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkIrDA, ErrorProviderType.Synchronized)) && this.disableUART)
            {
                if (canoutput)
                {
                    string message = ErrorMessageService.GetErrorMessage("RegisterNotSelected", true);
                    message = message.Replace("xxx", chkIrDA.Text);
                    MessageAttachData data = new MessageAttachData();
                    data.Add("errorcontrol", chkIrDA);
                    this.SendMessage(message, data);
                }
                return false;
            }
            return base.CheckInputCore(canoutput);
        }

        protected override void GetExtendInfoCore()
        {
            // After the base restores settings, the channel item of the active Uart or Csi macro
            // is cleared of mutex and pin. This leaves the restored selection unblocked, and
            // AddItemForDetail sees an empty Pin and shows the detail combo.
            base.GetExtendInfoCore();
            if (this.ActiveMacro != null)
            {
                if (this.ActiveMacro.Name.Contains("Uart"))
                {
                    this.cmbChannel.GetItem("UART").MutexType = MutexType.NoMutex;
                    this.cmbChannel.GetItem("UART").Pin = string.Empty;
                }

                if (this.ActiveMacro.Name.Contains("Csi"))
                {
                    this.cmbChannel.GetItem("SSPI").MutexType = MutexType.NoMutex;
                    this.cmbChannel.GetItem("SSPI").Pin = string.Empty;
                }
            }
        }

        protected override RegisterSetCollection GetAllReigsterSetCollection()
        {
            // FatherMacro.Channel is inserted into the channel-specific register names. For
            // example, channel "1" yields SIR11, SSR11, SMR10 and SCR10, while the other registers
            // are fixed names with the listed bit values.
            RegisterSetCollection registercollection = base.GetAllReigsterSetCollection();

            registercollection.Add("SIR" + FatherMacro.Channel + "1", 0, RegisterBitValue.High);
            registercollection.Add("NFEN0", 0, RegisterBitValue.Low);
            registercollection.Add("SOE0", 0, RegisterBitValue.Low);
            registercollection.Add("SO0", 0, RegisterBitValue.Low);
            registercollection.Add("SOL0", 0, RegisterBitValue.Low);
            registercollection.Add("SS0", 0, RegisterBitValue.High);
            registercollection.Add("ST0", 0, RegisterBitValue.High);
            registercollection.Add("SE0", 0, RegisterBitValue.Low);
            registercollection.Add("SSR" + FatherMacro.Channel + "1", 0, RegisterBitValue.High);
            registercollection.Add("SSC0", 0, RegisterBitValue.Low);
            registercollection.Add("ISC", 7, RegisterBitValue.Low);
            registercollection.Add("SMR" + FatherMacro.Channel + "0", 0, RegisterBitValue.Low);
            registercollection.Add("SCR" + FatherMacro.Channel + "0", 0, RegisterBitValue.Low);

            return registercollection;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Maps top channel "0" to 0 and "1" to 2; any other value also gives 0. The result is the
        /// base that Channel / 2 is added to when forming the "#u" unit number.
        /// </summary>
        private int GetTopValue()
        {
            int topValue = 0;
            if (this.TopMacro.Channel.Equals("0"))
            {
                topValue = 0;
            }
            else if (this.TopMacro.Channel.Equals("1"))
            {
                topValue = 2;
            }

            return topValue;
        }

        /// <summary>
        /// When the master item switches to any UART function, this item is disabled, marked unused
        /// and reset to Unused. Otherwise it is enabled, and InUse depends only on whether a sub
        /// macro is active.
        /// </summary>
        public override void DoforMasterFunItemChanged(FunItemBase masterfunitem, string masterfunname)
        {

            if (masterfunname.StartsWith("UART", StringComparison.Ordinal))
            {
                this.Enabled = false;
                this.InUse = false;
                this.cmbChannel.SelectedIndex = 0;
            }
            else
            {
                this.Enabled = true;
                this.InUse = this.ActiveMacro != null;
            }
        }

        #region private function via initialize

        /// <summary>
        /// init channel and GUI text plan 
        /// </summary>
        /// <param name="mchan"></param>
        private void InitChannelAndGUIText(string mchan)
        {
            // Parses the channel (this throws on non-numeric text) and uses it as TabIndex. Each
            // channel is paired with its neighbour: even n relates to n+1 and odd n to n-1, so 0↔1
            // and 2↔3. The pair is added once only, and GetSubMacroByFunname uses
            // RelateChannels[0] as the source for MoveMacro. "#n" in the label becomes the channel
            // text.
            int chan = int.Parse(mchan, CultureService.Service.InvariantCulture);
            this.Channel = mchan;
            this.TabIndex = chan;
            int ch = chan % 2 == 0 ? chan + 1 : chan - 1;
            if (!this.RelateChannels.Contains(ch))
            {
                this.RelateChannels.Add(ch);
            }

            this.lblChannel.Text = this.lblChannel.Text.Replace("#n", mchan);
        }

        /// <summary>
        /// Merage and init combox and pin mutex
        /// </summary>
        private void InitCmbAndPinmutx()
        {
            // Add communication channel when uart
            if (this.cmbChannel.GetItem("UART").Attach.ToString().StartsWith("UART"))
            {
                // Registers one sub macro type per direction under "Receive_", "Transmit_" or
                // "Both_" plus the UART item text without its last character. This matches
                // GetSubMacroByFunname, which splits off the same single trailing character before
                // calling GetSubMacro.
                this.AddSubMacroType("Receive_" + this.cmbChannel.GetItem("UART").Text.Substring(0, this.cmbChannel.GetItem("UART").Text.Length - 1), typeof(Uart));
                this.AddSubMacroType("Transmit_" + this.cmbChannel.GetItem("UART").Text.Substring(0, this.cmbChannel.GetItem("UART").Text.Length - 1), typeof(Uart));
                this.AddSubMacroType("Both_" + this.cmbChannel.GetItem("UART").Text.Substring(0, this.cmbChannel.GetItem("UART").Text.Length - 1), typeof(Uart));
            }

            // Add communication channel when csi
            if (this.cmbChannel.GetItem("SSPI").Attach.ToString().StartsWith("SSPI"))
            {
                // SSPI names drop the last two characters. For an item text such as "SSPI00",
                // "Receive_SSPI" is registered, and GetSubMacroByFunname later splits
                // "Receive_SSPI00" into "Receive_SSPI" and "00".
                this.AddSubMacroType("Receive_" + this.cmbChannel.GetItem("SSPI").Text.Substring(0, this.cmbChannel.GetItem("SSPI").Text.Length - 2), typeof(Csi));
                this.AddSubMacroType("Transmit_" + this.cmbChannel.GetItem("SSPI").Text.Substring(0, this.cmbChannel.GetItem("SSPI").Text.Length - 2), typeof(Csi));
                this.AddSubMacroType("Both_" + this.cmbChannel.GetItem("SSPI").Text.Substring(0, this.cmbChannel.GetItem("SSPI").Text.Length - 2), typeof(Csi));
            }

            // Add communication channel when iic
            if (this.cmbChannel.GetItem("IIC").Attach.ToString().StartsWith("IIC"))
            {
                // IIC has no direction, so only the text without its last two characters is
                // registered, matching the two-character split in GetSubMacroByFunname.
                this.AddSubMacroType(this.cmbChannel.GetItem("IIC").Text.Substring(0, this.cmbChannel.GetItem("IIC").Text.Length - 2), typeof(Iic));
            }
        }
        #endregion

        #region GeneratorEvent Method
        /// <summary>
        /// add detail item to detail comb Box in General Tab
        /// </summary>
        /// <param name="si"></param>
        private void AddItemForDetail(ContentItem si)
        {
            // The detail combo is shown only for a UART or SSPI selection whose channel item has
            // an empty Pin. CheckCmbItem fills that Pin once both the receive and transmit
            // directions are blocked, and then the combo hides. The Substring(4) results are not
            // used further here.
            if ((si.Text.StartsWith("SSPI", StringComparison.Ordinal) && string.IsNullOrEmpty(this.cmbChannel.GetItem("SSPI").Pin)) ||
                (si.Text.StartsWith("UART", StringComparison.Ordinal) && string.IsNullOrEmpty(this.cmbChannel.GetItem("UART").Pin)))
            {
                if (si.Text.StartsWith("SSPI", StringComparison.Ordinal))
                {
                    string type = si.Text.Substring(4);
                    this.cmbDetail.AllContentItems[0].Visible = false;//Receive
                    this.cmbDetail.AllContentItems[1].Visible = false;//Transmit
                    this.cmbDetail.AllContentItems[2].Visible = false;//Both
                    this.cmbDetail.AllContentItems[3].Visible = true;//SSPI_R
                    this.cmbDetail.AllContentItems[4].Visible = true;//SSPI_T
                    this.cmbDetail.AllContentItems[5].Visible = true;//SSPI_TR
                }
                else if (si.Text.StartsWith("UART", StringComparison.Ordinal))
                {
                    string type = si.Text.Substring(4);
                    this.cmbDetail.AllContentItems[0].Visible = true;//Receive
                    this.cmbDetail.AllContentItems[1].Visible = true;//Transmit
                    this.cmbDetail.AllContentItems[2].Visible = true;//Both
                    this.cmbDetail.AllContentItems[3].Visible = false;//SSPI_R
                    this.cmbDetail.AllContentItems[4].Visible = false;//SSPI_T
                    this.cmbDetail.AllContentItems[5].Visible = false;//SSPI_TR
                }

                this.cmbDetail.Enabled = true;
                this.cmbDetail.Visible = true;
            }
            else
            {
                this.cmbDetail.Enabled = false;
                this.cmbDetail.Visible = false;
                this.cmbDetail.AllContentItems[0].Visible = false;//Receive
                this.cmbDetail.AllContentItems[1].Visible = false;//Transmit
                this.cmbDetail.AllContentItems[2].Visible = false;//Both
                this.cmbDetail.AllContentItems[3].Visible = false;//SSPI_R
                this.cmbDetail.AllContentItems[4].Visible = false;//SSPI_T
                this.cmbDetail.AllContentItems[5].Visible = false;//SSPI_TR
            }
        }       

        /// <summary>
        /// handle function about pin and combox which in general tab
        /// </summary>
        /// <param name="sender">Object which send message</param>
        /// <param name="e">Event Args which contains message information</param>
        private void CmbChannel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Flow: warn about and skip a pin-blocked item, refresh the detail list, resolve pin
            // conflicts, pick the sub macro and notify listeners, then update IrDA visibility.
            ContentItem item = this.cmbChannel.SelectedItem as ContentItem;

            if (item != null)
            {
                // Only items blocked through the "Internal PinMutex" marker trigger the warning,
                // and only under top channel "0". The selection then moves to the first visible
                // free item.
                if (item.MutexType != MutexType.NoMutex && item.AttachData != null && item.AttachData.ToString().Equals("Internal PinMutex"))
                {
                    //inform user
                    if (this.TopMacro.Channel == "0")
                    {
                        // send message
                        this.SendPinMutexMessage(item, this.cmbChannel);
                        // reselect
                        this.FindCanUsedItem(this.cmbChannel);
                    }
                }

                // Re-read because FindCanUsedItem may have changed the selection.
                item = this.cmbChannel.SelectedContentItem;

                this.AddItemForDetail(item);
                // Clock refresh stays off from here until the detail list is refreshed and a free
                // detail item is chosen.
                this.NeedRefreshClock = false;
                this.cmbDetail.RefreshContentItems(false);

                //handle pine conflict
                //IIC signal line is always occopy port,when user select IIC, must recheck user selected port is use.
                //UART channel can use in other functions which defined by user, recheck is need.
                if (item.Text.Contains("IIC00") ||
                    item.Text.Contains("IIC01") ||
                    ((this.TopMacro.Channel == "0") && (item.Attach.ToString().Contains("Unused"))))
                {
                    this.HandlePinConflict(item);
                }
                this.FindCanUsedItem(this.cmbDetail);
                this.NeedRefreshClock = true;
                // Index 0 is Unused, so any other selection marks the item in use.
                this.InUse = this.cmbChannel.SelectedIndex != 0;
                this.NotifyRelateFunItems(this.cmbChannel.Text);
                MacroControl activemacro = this.GetSubMacroByFunname();
                this.ActiveMacro = activemacro;
                // The previous item text is sent as the old tab name and only then replaced, so
                // listeners see both names.
                this.NotifyFunchanged(new FunctionChangedEventArgs(item.Text, this.lastTabName, activemacro));
                this.lastTabName = item.Text;
                this.NotifyClockChanged();

                // With the IrDA pin available, UART2 shows the IrDA tab and checkbox and
                // re-evaluates the checkbox error. For any other UART, the tab is hidden through a
                // Uart cast, so the active macro for a UART text must be a Uart.
                if (this.cmbChannel.Text.Contains("UART2") && hasIrDA)
                {
                    (this.ActiveMacro as Uart).VisibleIrDAFunctionTab();
                    this.chkIrDA.Visible = true;
                    this.chkIrDA.Enabled = true;
                    this.chkIrDA_SetErrProvider();
                }
                else
                {
                    if (this.cmbChannel.Text.Contains("UART"))
                    {
                        (this.ActiveMacro as Uart).InvisibleIrDAFunctionTab();
                    }                    
                    this.chkIrDA.Visible = false;
                    this.chkIrDA.Enabled = false;
                }
            }
        }

        /// <summary>
        /// When array pin is found used pin before ssp00, disable lightmutex which will cause pin be occupied by later macro
        /// </summary>
        /// <param name="item">select item in first prpoty</param>
        private void HandlePinConflict(ContentItem item)
        {
            // Acts only on a non-empty, unblocked item. The SAU top macro refreshes each function
            // item flagged true in NeedRefreshFunItem, passing this item and channel. A top macro
            // that is not SAU is skipped.
            if (item != null && item.Text != "" && item.MutexType == MutexType.NoMutex)
            {
                SAU top = this.TopMacro as SAU;
                if (top != null)
                {
                    if (top.NeedRefreshFunItem.ContainsValue(true))
                    {
                        Dictionary<string, bool> refreshdic = top.NeedRefreshFunItem;
                        foreach (string funname in refreshdic.Keys)
                        {
                            if (refreshdic[funname])
                            {
                                top.RefreshFunItem(funname, item, this.Channel);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Mutex Pin Method

        #region Mutex Pin Property

        public void RefreshComboxItem(List<string> mutexpins, List<string> removemutexpins, List<string> usedpins)
        {
            // Keeps usedpins for SendPinMutexMessage. The first two loops mark every free item
            // whose Pin string contains any pin in mutexpins, using substring matching, so "TxD1"
            // matches "RxD1,TxD1". The inner break stops after the first match.
            this.itemUsedPins = usedpins;
            #region set conflict mutexpins to usedPin,which is unselected
            foreach (ContentItem item in this.cmbChannel.AllContentItems)
            {
                foreach (string pin in mutexpins)
                {
                    if (item.MutexType == MutexType.NoMutex && item.Pin.ToString().Contains(pin))
                    {
                        item.MutexType = MutexType.CustomerMutex;
                        item.AttachData = "Internal PinMutex";
                        break;
                    }
                }
            }

            // Same marking for the detail items.
            foreach (ContentItem item in this.cmbDetail.AllContentItems)
            {
                foreach (string pin in mutexpins)
                {
                    if (item.Pin.ToString().Contains(pin) && item.MutexType == MutexType.NoMutex)
                    {
                        item.MutexType = MutexType.CustomerMutex;
                        item.AttachData = "Internal PinMutex";
                        break;
                    }
                }
            }
            #endregion

            #region remove used  conflict mutexpins
            // remove IIC special
            foreach (ContentItem item in this.cmbChannel.AllContentItems)
            {
                foreach (string pin in removemutexpins)
                {
                    if (item.MutexType != MutexType.NoMutex && item.AttachData != null &&
                        item.AttachData.ToString() == "Internal PinMutex" && item.Pin.ToString().Contains(pin))
                    {
                        item.MutexType = MutexType.NoMutex;
                        item.AttachData = null;
                        break;
                    }
                }
            }

            foreach (ContentItem item in this.cmbDetail.AllContentItems)
            {
                foreach (string pin in removemutexpins)
                {
                    if (item.MutexType != MutexType.NoMutex && item.AttachData != null &&
                        item.AttachData.ToString() == "Internal PinMutex" && item.Pin.ToString().Contains(pin))
                    {
                        item.MutexType = MutexType.NoMutex;
                        item.AttachData = null;
                        break;
                    }
                }
            }
            #endregion
            // CheckCmbItem derives the parent UART/SSPI state from the detail items just updated,
            // then CSI radio states are refreshed.
            this.CheckCmbItem();
            this.RefreshCSI(mutexpins, removemutexpins);
        }

        private void CheckCmbItem()
        {
            // A parent item is blocked only when both its receive and transmit items are blocked.
            // It then takes the Both item's pin and marker; otherwise pin, marker and mutex are
            // cleared. For example, UART_R blocked with UART_T free leaves "UART" free with an
            // empty Pin, and the detail combo stays visible.
            if (this.cmbDetail.GetItem("UART_R").MutexType != MutexType.NoMutex && this.cmbDetail.GetItem("UART_T").MutexType != MutexType.NoMutex)
            {
                this.cmbChannel.GetItem("UART").MutexType = MutexType.CustomerMutex;
                this.cmbChannel.GetItem("UART").Pin = this.cmbDetail.GetItem("UART_TR").Pin;
                this.cmbChannel.GetItem("UART").AttachData = this.cmbDetail.GetItem("UART_TR").AttachData;
            }
            else
            {
                this.cmbChannel.GetItem("UART").MutexType = MutexType.NoMutex;
                this.cmbChannel.GetItem("UART").Pin = string.Empty;
                this.cmbChannel.GetItem("UART").AttachData = null;
            }

            if (this.cmbDetail.GetItem("SSPI_R").MutexType != MutexType.NoMutex && this.cmbDetail.GetItem("SSPI_T").MutexType != MutexType.NoMutex)
            {
                this.cmbChannel.GetItem("SSPI").MutexType = MutexType.CustomerMutex;
                this.cmbChannel.GetItem("SSPI").Pin = this.cmbDetail.GetItem("SSPI_TR").Pin;
                this.cmbChannel.GetItem("SSPI").AttachData = this.cmbDetail.GetItem("SSPI_TR").AttachData;
            }
            else
            {
                this.cmbChannel.GetItem("SSPI").MutexType = MutexType.NoMutex;
                this.cmbChannel.GetItem("SSPI").Pin = string.Empty;
                this.cmbChannel.GetItem("SSPI").AttachData = null;
            }
        }
        #endregion

        private void RefreshCSI(List<string> mutexpins, List<string> removepins)
        {
            // Only channel 0 is affected, and only when "_SS00" is marked or released. Then every
            // sub macro whose name contains SSPI00 and is a Csi updates its radio buttons.
            if (this.Channel == "0")
            {
                if (mutexpins.Contains("_SS00") || removepins.Contains("_SS00"))
                {
                    foreach (MacroControl control in this.MacroControls)
                    {
                        if (control.MacroName.Contains("SSPI00"))
                        {
                            Csi csi = control as Csi;
                            if (csi != null)
                            {
                                csi.RefreshRdoStatus(mutexpins, removepins);
                            }
                        }
                    }
                }
            }
        }

        private void SendPinMutexMessage(ContentItem item, ContentCombox cmb)
        {
            // Only marker-blocked items produce a message. Conflict lines are built from fixed pin
            // pairs for 24- and 48-pin devices, checked against itemUsedPins from the last
            // RefreshComboxItem. The message is sent even if no pair matched.
            if (item != null && item.MutexType != MutexType.NoMutex && item.AttachData != null && item.AttachData.ToString().Equals("Internal PinMutex"))
            {
                StringCollection scPinInfo = new StringCollection();
                string pinCount = PlatformService.GetPlatformDescriptor(this.RelatedProject).PinCount;
                if (pinCount == "24")
                {
                    // On 24 pins, RxD1 pairs with _SS00, and TxD1 pairs with SCLK00 or SCL00 in
                    // both directions.
                    if (item.Pin.Contains("RxD1") && this.itemUsedPins.Contains("_SS00"))
                    {
                        string pininfo = this.GetPinConflictInfo("_SS00", "RxD1");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                    if (item.Pin.Contains("TxD1") && this.itemUsedPins.Contains("SCLK00"))
                    {
                        string pininfo = this.GetPinConflictInfo("SCLK00", "TxD1");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                    if (item.Pin.Contains("TxD1") && this.itemUsedPins.Contains("SCL00"))
                    {
                        string pininfo = this.GetPinConflictInfo("SCL00", "TxD1");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                    if (item.Pin.Contains("SCLK00") && this.itemUsedPins.Contains("TxD1"))
                    {
                        string pininfo = this.GetPinConflictInfo("TxD1", "SCLK00");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                    if (item.Pin.Contains("SCL00") && this.itemUsedPins.Contains("TxD1"))
                    {
                        string pininfo = this.GetPinConflictInfo("TxD1", "SCL00");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                }

                if (pinCount == "48")
                {
                    // On 48 pins, RxD1 and SDO01 conflict in both directions.
                    if (item.Pin.Contains("RxD1") && this.itemUsedPins.Contains("SDO01"))
                    {
                        string pininfo = this.GetPinConflictInfo("SDO01", "RxD1");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }

                    if (item.Pin.Contains("SDO01") && this.itemUsedPins.Contains("RxD1"))
                    {
                        string pininfo = this.GetPinConflictInfo("RxD1", "SDO01");
                        if (!string.IsNullOrEmpty(pininfo))
                        {
                            scPinInfo.Add(pininfo);
                        }
                    }
                }

                string allinfo = this.GetAllPinConflictString(scPinInfo, true);
                MessageAttachData attachdata = new MessageAttachData();
                attachdata.Add("errorcontrol", cmb);

                // send message
                this.SendMessage(allinfo, attachdata);
            }
        }

        private string GetPinConflictInfo(string usedPin, string mutexPin)
        {
            // Produces the blocked pin name, the first template text, the used pin and the second
            // template text. It returns an empty string if either name is null or empty, and
            // callers then skip the line.
            string scPinInfo = string.Empty;
            if (!string.IsNullOrEmpty(usedPin) && !string.IsNullOrEmpty(mutexPin))
            {
                scPinInfo = mutexPin + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + usedPin + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

            }

            return scPinInfo;
        }

        /// <summary>
        /// if select item is disable for mutexpin ,then can select another pin which unocupied
        /// </summary>
        /// <param name="contentBox">need refresh change being selected</param>
        private void FindCanUsedItem(ContentCombox contentBox)
        {
            // Picks the first visible free item in list order. If every visible item is blocked,
            // the selection is left unchanged.
            foreach (ContentItem item in contentBox.AllVisibleContentItems)
            {
                if (item.MutexType == MutexType.NoMutex)
                {
                    contentBox.SelectedItem = item;
                    return;
                }
            }
        }
        #endregion

        #region get sub macro
        /// <summary>
        /// get different sub field user selected
        /// </summary>
        /// <returns>sub macro chip selected</returns>
        private MacroControl GetSubMacroByFunname()
        {
            // Detail index 0 gives "Receive_", 1 gives "Transmit_", and any other index gives
            // "Both_", prefixed to the channel text. IIC uses the channel text alone. For example,
            // "UART1" with index 1 gives "Transmit_UART1".
            string funname;
            MacroControl subMacro = null;

            if (!this.cmbChannel.Text.StartsWith("IIC", StringComparison.Ordinal))
            {
                if (this.cmbDetail.SelectedIndex == 0)
                {
                    funname = "Receive_" + this.cmbChannel.Text;
                }
                else if (this.cmbDetail.SelectedIndex == 1)
                {
                    funname = "Transmit_" + this.cmbChannel.Text;
                }
                else
                {
                    funname = "Both_" + this.cmbChannel.Text;
                }
            }
            else
            {
                funname = this.cmbChannel.Text;
            }

            this.usedMacroName = funname;
            // For UART, the macro is first taken over from the paired channel's item through
            // MoveMacro.
            if (this.cmbChannel.Text.StartsWith("UART", StringComparison.Ordinal))
            {
                subMacro = this.MoveMacro(funname, this.GetFunitemFromChannel(RelateChannels[0]));
            }

            if (subMacro == null)
            {
                // If nothing was moved, UART names split off one trailing character, for example
                // "Transmit_UART1" into "Transmit_UART" and "1". SSPI and IIC names split off two.
                // A name containing none of these yields null.
                if (funname.Contains("UART"))
                {
                    subMacro = this.GetSubMacro(funname.Substring(0, funname.Length - 1), funname.Substring(funname.Length - 1));
                }
                else if (funname.Contains("SSPI") || funname.Contains("IIC"))
                {
                    subMacro = this.GetSubMacro(funname.Substring(0, funname.Length - 2), funname.Substring(funname.Length - 2));
                }
            }

            return subMacro;
        }

        private void CmbDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same warn-and-reselect step as the channel handler, followed by sub macro lookup and
            // IrDA tab updates.
            ContentItem item = this.cmbDetail.SelectedItem as ContentItem;

            if (item != null)
            {
                // prepare data
                this.NeedRefreshClock = false;

                if (item.MutexType != MutexType.NoMutex && item.AttachData != null && item.AttachData.ToString().Equals("Internal PinMutex"))
                {
                    //inform user
                    if (this.TopMacro.Channel == "0")
                    {
                        // send message
                        this.SendPinMutexMessage(item, this.cmbDetail);
                        // reselect
                        this.FindCanUsedItem(this.cmbDetail); 
                    }
                }

                MacroControl subMacro = this.GetSubMacroByFunname();
                // Unlike the channel handler, conflicts are re-resolved for every detail choice
                // under top channel "0".
                if (this.TopMacro.Channel == "0")
                {
                    this.HandlePinConflict(item);
                }
                this.NeedRefreshClock = true;
                this.ActiveMacro = subMacro;
                // On UART2 with the IrDA pin available, the IrDA tab is enabled only if the box is
                // checked and carries no error. Other UART macros get the tab hidden, and the
                // checkbox is hidden for every non-UART2 case.
                if (this.ActiveMacro.MacroName.Contains("UART2") && hasIrDA)
                {
                    Uart activemacro = this.ActiveMacro as Uart;
                    if (chkIrDA.Checked && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkIrDA, ErrorProviderType.Synchronized)))
                    {
                        
                        activemacro.EnableIrDAFunctionTab();
                    }
                    else
                    {
                        activemacro.DisableIrDAFunctionTab();
                    }
                }
                else
                {
                    if (this.ActiveMacro.MacroName.Contains("UART"))
                    {
                        ((Uart)this.ActiveMacro).InvisibleIrDAFunctionTab();
                    }
                    this.chkIrDA.Visible = false;
                    this.chkIrDA.Enabled = false;
                }

                // notify form value changed
                this.NotifyFunchanged(new FunctionChangedEventArgs(this.cmbChannel.Text, this.lastTabName, subMacro));

                // In the UART-disabled configuration, an unchecked IrDA box switches the SAU's
                // UART2 tabs off.
                if (this.ActiveMacro.MacroName.Contains("UART2") && this.disableUART && !this.chkIrDA.Checked)
                {
                    SAU topGeneratorBase = this.TopMacro as SAU;
                    topGeneratorBase.SetTabs("UART2", false);
                }
                // notify clock ui refresh
                this.NotifyClockChanged();
            }
        }
        #endregion

        #region IrDA Function

        /// <summary>
        /// IrDA usable or disable,show related error information
        /// </summary>
        private void chkIrDA_SetErrProvider()
        {
            Uart activemacro = null;
            // Computes fCLK × 1000 / 6 and compares it with 9600. For example, a fCLK value of 24
            // gives 4000, which is below 9600 and sets the "NoClock" error; 60 gives 10000 and
            // passes.
            double fClk = double.Parse(this.CurrentGlobalValueInfo["fCLK"], CultureService.Service.InvariantCulture) * 1000 / 6;
            string defaultmessage = ErrorMessageService.GetErrorMessage("NoClock", false);
            if (this.ActiveMacro != null)
            {
                activemacro = this.ActiveMacro as Uart;
                // When checked, the error and the IrDA tab follow the clock test, and listeners
                // are told the clock changed.
                if(chkIrDA.Checked)//IrDA checked means IrDA function using
                {
                    if (fClk < 9600) //if fClk too small, error exist
                    {
                        this.ErrorProviderManager.SetError(chkIrDA, defaultmessage, ErrorProviderType.Synchronized);
                        activemacro.DisableIrDAFunctionTab(); 
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(chkIrDA, null, ErrorProviderType.Synchronized);
                        activemacro.EnableIrDAFunctionTab();
                    }
                    this.NotifyClockChanged();
                }
                else //IrDA chk not checked,use should enable UART
                {
                    //when UART disable, IrDA can not be disable
                    if (!this.disableUART)
                    {
                        if (fClk < 9600) //if fClk too small, error exist
                        {
                            this.ErrorProviderManager.SetError(chkIrDA, defaultmessage, ErrorProviderType.Synchronized);
                            return;
                        }
                        this.ErrorProviderManager.SetError(chkIrDA, null, ErrorProviderType.Synchronized);
                    }
                    else
                    {
                        SAU topGeneratorBase = this.TopMacro as SAU;
                        topGeneratorBase.SetTabs("UART2", false);
                    }                   
                }                
            }
        }

        private void chkIrDA_MouseDown(object sender, MouseEventArgs e)
        {
            // An unchecked box in the UART-disabled configuration loses its error before the click
            // toggles it. AutoCheck is kept on so the click changes the state.
            if(!chkIrDA.Checked && disableUART)//before mouse down,if chk is not checked,and check is not allow to change when clock is small
            {
                this.ErrorProviderManager.SetError(chkIrDA, null, ErrorProviderType.Synchronized);
            }
            chkIrDA.AutoCheck = true;
        }

        private void chkIrDA_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckStateChanged, and it acts only while a UART2 macro is active. The
            // error text is the "RegisterNotSelected" template with "xxx" replaced.
            if ((this.ActiveMacro != null) && (this.ActiveMacro.MacroName.Contains("UART2")))
            {
                Uart activemacro = this.ActiveMacro as Uart;
                IrdaChecked = chkIrDA.Checked;

                // With UART disabled, unchecking sets the error and switches the UART2 tabs off,
                // and checking clears the error and switches them on.
                if (disableUART)//if UART disable ,user must select IrDA
                {
                    string message = ErrorMessageService.GetErrorMessage("RegisterNotSelected", false);
                    message = message.Replace("xxx", chkIrDA.Text);
                    this.ErrorProviderManager.SetError(chkIrDA, chkIrDA.Checked ? null : message, ErrorProviderType.Synchronized);
                    (this.TopMacro as SAU).SetTabs("UART2", chkIrDA.Checked);                  
                }

                chkIrDA.AutoCheck = true;

                // The IrDA tab is enabled only when the box is checked and no error remains, which
                // also covers a clock error left by chkIrDA_SetErrProvider.
                if (chkIrDA.Checked && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkIrDA, ErrorProviderType.Synchronized)))
                {
                    activemacro.EnableIrDAFunctionTab();
                }
                else
                {
                    activemacro.DisableIrDAFunctionTab();
                }
                this.NotifyClockChanged();
            }
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components only on an explicit dispose, then hands
            // off to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunItem));
            this.lblChannel = new Infragistics.Win.Misc.UltraLabel();
            this.cmbChannel = new ContentCombox(this.components);
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.contentItem3 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.cmbDetail = new ContentCombox(this.components);
            this.contentItem5 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.chkIrDA = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            // 
            // CGResource
            // 
            this.CGResource.ContainerMacro = this;
            // 
            // lblChannel
            // 
            resources.ApplyResources(this.lblChannel, "lblChannel");
            this.lblChannel.Name = "lblChannel";
            this.CGResource.SetRegisterBitsString(this.lblChannel, "");
            this.CGResource.SetSettingName(this.lblChannel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblChannel, "");
            // 
            // cmbChannel
            // 
            this.cmbChannel.ContainerMacro = this;
            this.cmbChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.ErrorDisplayControl = null;
            this.cmbChannel.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4});
            this.cmbChannel.LastItem = null;
            resources.ApplyResources(this.cmbChannel, "cmbChannel");
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbChannel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbChannel, "Empty | Empty | Empty | Empty");
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.CmbChannel_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "Unused";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbChannel;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "UART";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbChannel;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            this.contentItem2.Visible = false;
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "SSPI";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbChannel;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            this.contentItem3.Visible = false;
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "IIC";
            this.contentItem4.AttachData = null;
            this.contentItem4.Fun = "IIC#u#v_Init,IIC#u#v_Master_Send,IIC#u#v_Master_Receive,IIC#u#v_Stop,IIC#u#v_StartCondition,IIC#u#v_StopCondition,iic#u#v_interrupt";
            this.contentItem4.Int = "INTIIC#u#v";
            this.contentItem4.OnwerContentCombox = this.cmbChannel;
            this.contentItem4.Pin = "SCL#u#v,SDA#u#v";
            this.contentItem4.Tag = "IIC_USED";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            this.contentItem4.Visible = false;
            // 
            // cmbDetail
            // 
            this.cmbDetail.ContainerMacro = this;
            this.cmbDetail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetail.ErrorDisplayControl = null;
            this.cmbDetail.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbDetail.LastItem = null;
            resources.ApplyResources(this.cmbDetail, "cmbDetail");
            this.cmbDetail.Name = "cmbDetail";
            this.cmbDetail.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbDetail, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbDetail, "Empty | Empty | Empty | Empty | Empty | Empty");
            this.cmbDetail.SelectedIndexChanged += new System.EventHandler(this.CmbDetail_SelectedIndexChanged);
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "UART_R";
            this.contentItem5.AttachData = null;
            this.contentItem5.Fun = "UART#u_Init,UART#u_Start,UART#u_Stop,UART#u_Receive,uart#u_interrupt_receive";
            this.contentItem5.Int = "INTSR#u";
            this.contentItem5.OnwerContentCombox = this.cmbDetail;
            this.contentItem5.Pin = "RxD#u";
            this.contentItem5.Tag = "UART_RECEIVE";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "UART_T";
            this.contentItem6.AttachData = null;
            this.contentItem6.Fun = "UART#u_Init,UART#u_Start,UART#u_Stop,UART#u_Send,uart#u_interrupt_send";
            this.contentItem6.Int = "INTST#u";
            this.contentItem6.OnwerContentCombox = this.cmbDetail;
            this.contentItem6.Pin = "TxD#u";
            this.contentItem6.Tag = "UART_TRANSMIT";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "UART_TR";
            this.contentItem7.AttachData = null;
            this.contentItem7.Fun = "UART#u_Init,UART#u_Start,UART#u_Stop,UART#u_Receive,UART#u_Send,uart#u_interrupt_receive,uart#u_interrupt_send";
            this.contentItem7.Int = "INTSR#u,INTST#u";
            this.contentItem7.OnwerContentCombox = this.cmbDetail;
            this.contentItem7.Pin = "RxD#u,TxD#u";
            this.contentItem7.Tag = "UART_BOTH";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "SSPI_R";
            this.contentItem8.AttachData = null;
            this.contentItem8.Fun = "SSPI#u#v_Init,SSPI#u#v_Start,SSPI#u#v_Stop,SSPI#u#v_Receive,sspi#u#v_interrupt";
            this.contentItem8.Int = "INTSPI#u#v";
            this.contentItem8.OnwerContentCombox = this.cmbDetail;
            this.contentItem8.Pin = "SCLK#u#v,SDI#u#v";
            this.contentItem8.Tag = "CSI_RECEIVE,CSI_MODE=_4000_SAU_RECEPTION";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "SSPI_T";
            this.contentItem9.AttachData = null;
            this.contentItem9.Fun = "SSPI#u#v_Init,SSPI#u#v_Start,SSPI#u#v_Stop,SSPI#u#v_Send,sspi#u#v_interrupt";
            this.contentItem9.Int = "INTSPI#u#v";
            this.contentItem9.OnwerContentCombox = this.cmbDetail;
            this.contentItem9.Pin = "SCLK#u#v,SDO#u#v";
            this.contentItem9.Tag = "CSI_TRANSMIT,CSI_MODE=_8000_SAU_TRANSMISSION";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "SSPI_TR";
            this.contentItem10.AttachData = null;
            this.contentItem10.Fun = "SSPI#u#v_Init,SSPI#u#v_Start,SSPI#u#v_Stop,SSPI#u#v_Send_Receive,sspi#u#v_interrupt";
            this.contentItem10.Int = "INTSPI#u#v";
            this.contentItem10.OnwerContentCombox = this.cmbDetail;
            this.contentItem10.Pin = "SCLK#u#v,SDI#u#v,SDO#u#v";
            this.contentItem10.Tag = "CSI_BOTH,CSI_MODE=_C000_SAU_RECEPTION_TRANSMISSION";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // chkIrDA
            // 
            resources.ApplyResources(this.chkIrDA, "chkIrDA");
            this.chkIrDA.Name = "chkIrDA";
            this.CGResource.SetRegisterBitsString(this.chkIrDA, "");
            this.CGResource.SetSettingName(this.chkIrDA, "");
            this.chkIrDA.Tag = "IRDA_USED";
            this.CGResource.SetTag(this.chkIrDA, "IRDA_USED_CHECKED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkIrDA, "");
            this.chkIrDA.UseVisualStyleBackColor = true;
            this.chkIrDA.CheckStateChanged += new System.EventHandler(this.chkIrDA_CheckedChanged);
            this.chkIrDA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkIrDA_MouseDown);
            // 
            // FunItem
            // 
            this.Controls.Add(this.chkIrDA);
            this.Controls.Add(this.cmbDetail);
            this.Controls.Add(this.cmbChannel);
            this.Controls.Add(this.lblChannel);
            this.Name = "FunItem";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
