/*
 * Provides the clock-generator settings page for a code generator. It covers VDD range, main
 * system clock source, the high-speed internal oscillator, the high-speed system clock, the sub
 * clock, the TA and RTC clocks, CPU clock, reset-source function, SFR guard options, the
 * data-flash level and a PIOR pin-assignment grid. InitilizeByChannelCore reads the platform pin
 * count and sets hasSUBClock, which ShowDefaultCore, GetGlobalValueInfo, GetSuperTag,
 * GetInuseExtendTag and GetReportCore read later. Event handlers keep enabled states and combo-box
 * item visibility in step through RefreshfCLKSelections and the RefreshCmbTAItemVisible to
 * RefreshCmbRTCItemVisible chain. GetfIH, GetfMX and GetfCLK derive frequencies from the controls;
 * the overrides publish them with register bits, tags, functions, option bytes and report lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

using CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class CGC : MacroControl
    {
        // if device has fSUB, set true and update other codes
        bool hasSUBClock = true;
        // if device has PIOR, set true and update other codes
        bool hasPIOR = true;


        /// <summary>
        /// 构造一个cgc的类
        /// </summary>
        public CGC()
        {
            InitializeComponent();
            // Identifies this control to the macro engine as the CGC macro and marks it as in use
            // from construction on.
            MacroType = "CGC";
            InUse = true;

            //window
            this.txtHighSystem.TextChanged += new EventHandler(txtHighSystem_TextChanged);
        }

        /// <summary>
        /// 获得项目相关设备相关的信息
        /// </summary>
        /// <param name="channel">通道类型</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // for window
            String pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;

            // pior分配初始化
            hasPIOR = true;
            // Fills the pin-assignment grid from the project's PIOR key values and the device's
            // PIOR descriptions; hasPIOR is set true just above, so the PIOR branches elsewhere
            // always run.
            dgvpior.IntialPiorDataGridView(PiorService.GetPiorKeyValueCollection(RelatedProject), DeviceService.GetDeviceInformation(RelatedProject).GetAllPiorInformations());
            //sub

            if (String.Compare(pinCount, "24") == 0 || String.Compare(pinCount, "32") == 0)
            {
                // Pin counts are compared as exact text, so only "24" or "32" hide the sub-clock
                // group; every other count keeps it visible and leaves hasSUBClock true.
                grpfSUB.Visible = false;
                hasSUBClock = false;
            }
            else
            {
                grpfSUB.Visible = true;
                hasSUBClock = true;
            }
        }

        /// <summary>
        /// 设置用户界面的默认值
        /// </summary>
        protected override void ShowDefaultCore()
        {
            //pior
            if (hasPIOR)
            {
                // The grid is reset only while hasPIOR holds, matching the guard in GetReportCore
                // and CheckInputCore.
                dgvpior.ShowDefault();
            }

            //pwr ok
            rdoHS45.Checked = true;
            // Selecting the internal oscillator as main clock, if it changes, raises
            // rdoHighInternal_CheckedChanged, which forces chkHighInternal on and refreshes the
            // CPU clock choices.
            rdoHighInternal.Checked = true;

            chkHighInternal.Checked = true;
            // The default oscillator item is picked by its Attach value, not by its position in
            // the list.
            cmbfOCO.SelectedAttach = "64_18";
            //for window
            chkHighSystem.Checked = false;
            // A device error on the X1 radio means its pins are unavailable, so the default falls
            // back to the external clock input.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoSystemX1, ErrorProviderType.Devices)))
            {
                rdoSystemX1.Checked = true;
            }
            else
            {
                rdoSystemExternal.Checked = true;
            }
            // The value 5 lies inside the 1 to 20 range that InitializeComponent gives
            // txtHighSystem through TextBoxManager.
            txtHighSystem.Text = "5";
            cmbStableTime.SelectedAttach = "262144";
            // The default fMX of 5 is hard-coded here instead of read back, so 262144 / 5.0 gives
            // 52428.8 and the text becomes "52428.8".
            txtStableTime.Text = (Double.Parse(cmbStableTime.SelectedContentItem.Attach.ToString(), CultureService.Service.InvariantCulture) / 5.0).ToString("0.###", CultureService.Service.InvariantCulture);

            //sub
            if (hasSUBClock)
            {
                // Sub-clock defaults are set only when the device has a sub clock; otherwise these
                // controls stay hidden and untouched.
                chkfSUB.Checked = false;
                //for window
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoXT1, ErrorProviderType.Devices)))
                {
                    // Same pin-error fallback as for X1: XT1 unless it carries a device error,
                    // else the external sub-clock input.
                    rdoXT1.Checked = true;
                }
                else
                {
                    rdofEXS.Checked = true;
                }
                cmbXT1Mode.SelectedAttach = "Low power";
                cmbfSUBmode.SelectedAttach = "Enable";
            }
            // Item visibility is refreshed before the TA and RTC selections are made, so fSUB is
            // already hidden while chkfSUB is unchecked.
            RefreshCmbTAItemVisible();
            cmbTAclock.SelectedAttach = "fIL";
            cmbRTCclock.SelectedAttach = "fIL";
            //for fclk changed with checkbox status
            RefreshfCLKSelections();
            // RefreshfCLKSelections has just hidden fMX (internal main clock) and fSUB (sub clock
            // off), which leaves fIH as the valid default.
            cmbfCLK.SelectedAttach = "fIH";

            //func
            chkfunction.Checked = true;
            //sfr
            rdoComUnused.Checked = true;
            // All four SFR guard options start unused, so GetOptions yields an SFR guard value of
            // 00 with these defaults.
            rdoPortUnused.Checked = true;
            rdoInterruptUnused.Checked = true;
            rdoClockUnused.Checked = true;
            rdoDFLevel0.Checked = true;
        }

        /// <summary>
        /// 获取宏（CGC）提供全局值信息
        /// </summary>
        /// <param name="infos"></param>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
            //cpu根据地公式求得
            infos.SetData("fCLK", GetfCLK().ToString(CultureService.Service.CurrentUICulture));
            // fCLK above is already scaled inside GetfCLK, while GetfMAIN returns the unscaled
            // value, so it is multiplied by 1000 here to match the fixed fSUB 32.768 and fIL 15
            // figures.
            infos.SetData("fMAIN", (GetfMAIN() * 1000).ToString(CultureService.Service.CurrentUICulture));

            // Unlike fIH, GetfHOCO does not halve a 64 reading: with an item starting "64", fHOCO
            // is published as 64000 while fIH is published as 32000.
            infos.SetData("fHOCO", GetfHOCO().ToString(CultureService.Service.CurrentUICulture));
            if (hasSUBClock)
            {
                // fSUB is published only on devices with a sub clock, and reads "0" while the sub
                // clock is switched off.
                infos.SetData("fSUB", chkfSUB.Checked ? "32.768" : "0");
            }
            infos.SetData("fIL", "15");
            infos.SetData("fTA", getfTA());
            // The raw Attach of the RTC selection is published as well as the derived frequency,
            // so consumers can tell the source and divider apart.
            infos.SetData("fRTCSelection", cmbRTCclock.SelectedAttach.ToString());
            infos.SetData("fRTC", getfRTC());
            infos.SetData("fIH", (GetfIH() * 1000).ToString(CultureService.Service.CurrentUICulture));
            // Adds VDD_MAX and VDD_MIN from the checked voltage radio.
            GetVDDValue(infos);
            infos.SetData("fCLKSource", cmbfCLK.SelectedAttach.ToString());

            //fMX value
            infos.SetData("fMX", (GetfMX() * 1000).ToString(CultureService.Service.CurrentUICulture));

            //Operation mode
            infos.SetData("OPT_MODE", GetOperationMode());
        }

        /// <summary>
        /// Any TA selection other than fSUB reports the fIL figure of 15.
        /// </summary>
        private string getfTA()
        {
            if (cmbTAclock.SelectedAttach.Equals("fSUB"))
            {
                return "32.768";
            }
            else
            {

                return "15";


            }
        }
        /// <summary>
        /// Works out the RTC frequency text from the selected Attach. Fixed sources return
        /// constants; divided sources scale fIH or fMX by 1000 and divide by the number in the
        /// Attach. Example: fIH 32 with fIH1464 gives 32000 / 1464 = "21.858", and with fIH976
        /// gives "32.787". An unrecognised Attach yields "0".
        /// </summary>
        private string getfRTC()
        {
            if (this.cmbRTCclock.SelectedAttach.Equals("fSUB"))
            {
                return "32.768";
            }
            else if (this.cmbRTCclock.SelectedAttach.Equals("fIL"))
            {
                return "15";
            }
            else
            {
                if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH1464"))
                {
                    return (GetfIH() * 1000 / 1464).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH976"))
                {
                    return (GetfIH() * 1000 / 976).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH488"))
                {
                    return (GetfIH() * 1000 / 488).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH244"))
                {
                    return (GetfIH() * 1000 / 244).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX1464"))
                {
                    return (GetfMX() * 1000 / 1464).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX976"))
                {
                    return (GetfMX() * 1000 / 976).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX488"))
                {
                    return (GetfMX() * 1000 / 488).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX244"))
                {
                    return (GetfMX() * 1000 / 244).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else return "0";




            }
        }
        /// <summary>
        /// 设置寄存器:界面加载后修改时钟设置
        /// </summary>
        public override void SetSetting()
        {
            // After the base settings are applied, the SAU module's macro controls are rebuilt so
            // they see the clock values just set here.
            base.SetSetting();

            //set SAU0
            ModuleControl moduleControl = ModuleDescriptorService.GetModules(RelatedProject)["RL78G1F_SAU"].ModuleControl as ModuleControl;
            moduleControl.CreateAllMacroControls();
        }

        /// <summary>
        /// 设置X1，XT1错误标志
        /// </summary>
        protected override void SetExtendPinConflictError()
        {
            //sub
            if (!(String.Compare(PlatformService.GetPlatformDescriptor(RelatedProject).PinCount, "24") == 0 || String.Compare(PlatformService.GetPlatformDescriptor(RelatedProject).PinCount, "32") == 0))
            {
                // Checked only on devices with a sub clock, using the same 24/32 pin-count test as
                // InitilizeByChannelCore. When both XT1 and EXCLKS carry device errors, neither
                // input can be used: the radio errors are cleared, XT1 is selected, and the
                // conflict is moved onto chkfSUB, naming all three pins.
                if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoXT1, ErrorProviderType.Devices))
                    && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofEXS, ErrorProviderType.Devices)))
                {
                    this.ErrorProviderManager.SetError(this.rdoXT1, string.Empty, ErrorProviderType.Devices);
                    this.ErrorProviderManager.SetError(this.rdofEXS, string.Empty, ErrorProviderType.Devices);

                    this.rdoXT1.Checked = true;
                    this.SetControlPinConflict(this.chkfSUB, "XT1,XT2,EXCLKS");

                }
                else
                {
                    // With at least one usable sub-clock input, any conflict on chkfSUB is
                    // cleared.
                    this.SetControlPinConflict(this.chkfSUB, string.Empty);

                }
            }

            //x1
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoSystemX1, ErrorProviderType.Devices))
                && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoSystemExternal, ErrorProviderType.Devices)))
            {
                // Same handling for the main clock. Both X1 and EXCLK blocked moves the conflict
                // onto chkHighSystem and rdoHighSystem, since neither may enable the high-speed
                // system clock.
                this.ErrorProviderManager.SetError(this.rdoSystemX1, string.Empty, ErrorProviderType.Devices);
                this.ErrorProviderManager.SetError(this.rdoSystemExternal, string.Empty, ErrorProviderType.Devices);

                this.rdoSystemX1.Checked = true;
                this.SetControlPinConflict(this.chkHighSystem, "X1,X2,EXCLK");
                this.SetControlPinConflict(this.rdoHighSystem, "X1,X2,EXCLK");
            }
            else
            {
                this.SetControlPinConflict(this.chkHighSystem, string.Empty);
                this.SetControlPinConflict(this.rdoHighSystem, string.Empty);
            }
        }


        /// <summary>
        /// 检查界面上数据文本合法性:做界面上部分数据的检查
        /// </summary>
        /// <param name="canoutput">是否输出报错信息（bool类型：true;false</param>
        protected override bool CheckInputCore(bool canoutput)
        {
            // for CS+ Error Information -- Chipset
            bool result = base.CheckInputCore(canoutput);

            // The PIOR check runs only after the base checks pass; a base failure switches to the
            // clock tab instead.
            if (result)
            {
                // for pior
                if (btnPIOR.Enabled && hasPIOR)
                {
                    // An enabled btnPIOR means the pin assignment has not been confirmed yet,
                    // because btnPIOR_MouseUp disables it on confirmation; input is rejected and
                    // the PIOR tab is shown.
                    this.tbctrlSystem.Tabs["pior"].Selected = true;
                    if (canoutput)
                    {
                        // The grid is attached to the message as the error control, so the message
                        // can point at it.
                        MessageAttachData macMessageAttachData = new MessageAttachData();
                        macMessageAttachData.Add("errorcontrol", this.dgvpior);
                        this.SendMessage(ErrorMessageService.GetErrorMessage("NonePinAssignment", true), macMessageAttachData);
                    }
                    return false;
                }
                return true;
            }
            else
            {
                this.tbctrlSystem.Tabs["clock"].Selected = true;
            }
            return false;
        }

        /// <summary>
        /// 返回宏文件的信息
        /// </summary>
        /// <returns>TagCollection类型对象</returns>
        protected override TagCollection GetSuperTag()
        {
            // The SUBCLOCK_FLAG tag carries no value; its presence alone marks a device with a sub
            // clock.
            TagCollection tags = new TagCollection();

            if (hasSUBClock)
                tags.Add("SUBCLOCK_FLAG", null);

            return tags;
        }

        /// <summary>
        /// 设置寄存器的配置
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // Collects extra register settings. CMC bit 0 is written only when the X1 oscillator
            // is the enabled high-speed source.
            RegisterSetCollection regs = new RegisterSetCollection();

            String pinCount = PlatformService.GetPlatformDescriptor(RelatedProject).PinCount;

            if (this.chkHighSystem.Checked && this.rdoSystemX1.Checked)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblSysClkScale)))
                {
                    // Bit 0 is One only for a valid fMX above 10, so 16 gives One and 5 or 10
                    // gives Zero. An error on lblSysClkScale, the error label for txtHighSystem,
                    // also gives Zero.
                    if (GetfMX() > 10)
                    {
                        regs.Add("CMC", 0, RegisterBitValue.One);
                    }
                    else
                    {
                        regs.Add("CMC", 0, RegisterBitValue.Zero);
                    }
                }
                else
                {
                    regs.Add("CMC", 0, RegisterBitValue.Zero);
                }
            }
            //OSTC is readonly reg
            regs.Add("OSTC", 0, RelatedProject);
            return regs;
        }

        /// <summary>
        /// 设置寄存器初始值标志：添加数据头文件代码
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();

            // An error shown on the stable-time label forces the longest stabilisation status tag,
            // whatever item is selected.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblStableScale)))
            {
                tags.Add("HIGH_SYSTEM_STABLE_STATUS", @"_FF_CGC_OSCSTAB_STA18");
            }
            if (hasSUBClock)
            {
                tags.Add("HAS_SUBCLOCK", null);

                // SUBCLOCK_INPUT_OSC marks the XT1 oscillator path; the external sub-clock input
                // does not get it.
                if (chkfSUB.Checked && rdoXT1.Checked)
                {
                    tags.Add("SUBCLOCK_INPUT_OSC", null);
                }
            }

            // Same rule for the main clock: HIGH_SYSTEM_INPUT_OSC only for an enabled X1
            // oscillator.
            if (chkHighSystem.Checked && rdoSystemX1.Checked)
            {
                tags.Add("HIGH_SYSTEM_INPUT_OSC", null);
            }

            return tags;
        }

        /// <summary>
        /// 设置被调用函数数组：添加.c文件代码
        /// </summary>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funs = new FunCollection();
            // CLK_Init is requested whenever this macro is in use, with no condition on the
            // settings.
            funs.Add("CLK_Init");
            return funs;
        }

        protected override void GetExtendInfoCore()
        {
            // Writes the option-byte values into the project options when extended information is
            // gathered.
            GetOptions();
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection unions = new ReportInfoCollection();

            //pior
            if (hasPIOR)
            {
                // Each grid row with a value in its first cell becomes one report line: "(header0)
                // value0 - (header1) value1" as key and "(header2) value2" as value. Rows with an
                // empty first cell are skipped.
                foreach (DataGridViewRow dataRow in this.dgvpior.Rows)
                {
                    if (dataRow.Cells[0].Value != null)
                    {
                        unions.Add(
                            @"(" + this.dgvpior.Columns[0].HeaderText + ") " + dataRow.Cells[0].Value.ToString()
                            + " - ("
                            + this.dgvpior.Columns[1].HeaderText + ") " + dataRow.Cells[1].Value.ToString()
                            , @"(" + this.dgvpior.Columns[2].HeaderText + ") " + dataRow.Cells[2].Value.ToString());
                    }
                }
            }

            // Falls back to the 4.5 V radio when no voltage radio in grpVDD is checked; the first
            // checked radio found wins.
            RadioButton rdoVddRange = this.rdoHS45;
            foreach (Control control in this.grpVDD.Controls)
            {
                RadioButton rdo = control as RadioButton;
                if (rdo != null)
                {
                    if (rdo.Checked)
                    {
                        rdoVddRange = rdo;
                        break;
                    }
                }
            }
            unions.Add(this.grpVDD.Text, rdoVddRange.Text);

            // Nothing is reported for the system clock if neither radio is checked.
            if (rdoHighInternal.Checked)
            {
                unions.Add(grpSystemClock.Text, rdoHighInternal.Text);
            }
            else if (rdoHighSystem.Checked)
            {
                unions.Add(grpSystemClock.Text, rdoHighSystem.Text);
            }
            unions.Add(chkHighInternal.Text + " (fIH)", chkHighInternal.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            if (this.chkHighInternal.Checked)
            {
                // The oscillator line joins the combo text with the scale label text, so its unit
                // follows the label.
                unions.Add("fIH " + this.lblHighInternal.Text, this.cmbfOCO.Text + this.lblHighInternalScale.Text);
            }

            //for window
            if (this.chkHighSystem.Checked)
            {
                unions.Add(grpHighSystem.Text,
                    rdoSystemX1.Checked ? rdoSystemX1.Text : rdoSystemExternal.Text);
                unions.Add(this.lblHighSystem.Text + " (fMX)", this.txtHighSystem.Text + this.lblSysClkScale.Text);
                if (rdoSystemX1.Checked)
                {
                    // Stabilisation time is only meaningful for the X1 oscillator, so the
                    // external-clock case omits it.
                    unions.Add(lblStable.Text, cmbStableTime.SelectedContentItem.ToString() + "," + this.txtStableTime.Text + this.lblStableScale.Text);
                }
            }
            if (hasSUBClock)
            {
                //sub
                if (this.chkfSUB.Checked)
                {
                    // Sub-clock lines appear only on devices with one and only while it is
                    // enabled; XT1 mode is reported only for the oscillator input.
                    unions.Add(grpfSUB.Text, rdoXT1.Checked ? rdoXT1.Text : rdofEXS.Text);
                    unions.Add(this.lblfSUB.Text + " (fSUB)", this.txtfSUB.Text + this.lblfSUBScale.Text);
                    if (rdoXT1.Checked)
                    {
                        unions.Add(lblXT1Mode.Text, cmbXT1Mode.SelectedContentItem.Text);
                    }

                    unions.Add(lblfSUBmode.Text, cmbfSUBmode.SelectedContentItem.Text);
                }
            }
            // fIL, TA clock, CPU clock and the reset-source function are reported in every case,
            // each value followed by its scale label.
            unions.Add(this.lblLowInternal.Text + " (fIL)", this.txtLowInternal.Text + this.lblLowInternalScale.Text);
            unions.Add(this.lblTAclock.Text, cmbTAclock.SelectedContentItem.ToString() + "," + this.txtTAclock.Text + this.lblTAclockScale.Text);
            unions.Add(this.lblCPUPeripheral.Text, cmbfCLK.SelectedContentItem.ToString() + "," + this.txtfCLK.Text + this.lblfCLKScale.Text);
            unions.Add(chkfunction.Text, chkfunction.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));

            //sfr
            unions.Add(this.grpComFunction.Text, rdoComUsed.Checked ? rdoComUsed.Text : rdoComUnused.Text);
            unions.Add(this.grpPortGuard.Text, rdoPortUsed.Checked ? rdoPortUsed.Text : rdoPortUnused.Text);
            unions.Add(this.grpInterrupt.Text, rdoInterruptUsed.Checked ? rdoInterruptUsed.Text : rdoInterruptUnused.Text);
            unions.Add(this.grpChip.Text, rdoClockUsed.Checked ? rdoClockUsed.Text : rdoClockUnused.Text);
            unions.Add(ultraGroupDataFlash.Text, rdoDFLevel0.Checked ? rdoDFLevel0.Text : rdoDFLevel1.Text);



            return unions;
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // After the base restores saved values, the CPU, TA and RTC item visibility is rebuilt
            // so hidden items follow the restored check states.
            base.SetExtendInfo(globalvars);

            RefreshfCLKSelections();

            RefreshCmbTAItemVisible();

        }

        /// <summary>
        /// 得到fIH的值
        /// </summary>
        /// <returns>fIH的值</returns>
        private double GetfIH()
        {
            // Returns the internal oscillator frequency as a bare number (32 for a "64" item), or
            // 0 when it is switched off. The condition holds exactly when chkHighInternal is
            // checked, since the second clause already needs that box checked.
            Double fIH = 0;
            //for window.new design
            if (this.chkHighInternal.Checked || (!this.rdoHighInternal.Checked && this.chkHighInternal.Checked))
            {
                // The number is the first two characters of the selected item's text: "64..."
                // gives "64", while "8 ..." gives "8 ", whose trailing space is cut before
                // parsing.
                String pinCount = cmbfOCO.SelectedItem.ToString().Substring(0, 2);
                if (pinCount.Contains(" "))
                {
                    pinCount = pinCount.Substring(0, pinCount.Length - 1);
                }
                fIH = Double.Parse(pinCount, CultureInfo.InvariantCulture);
                // A reading of 64 is halved, so fIH is 32 for that item; every other reading is
                // used as parsed.
                if (fIH == 64)
                {
                    fIH = fIH / 2;
                }
            }
            else
            {
                fIH = 0;
            }
            return fIH;
        }

        #region from mainclock
        /// <summary>
        ///得到fMX的值 
        /// </summary>
        /// <returns>fMX的值</returns>
        private double GetfMX()
        {
            Double fMX;
            // Uses the value the text box manager holds as valid for txtHighSystem whenever the
            // high-speed system clock is enabled or chosen as main clock; otherwise 0.
            if (this.chkHighSystem.Checked || (this.rdoHighSystem.Checked))
            {
                fMX = this.TextBoxManager.GetTextBoxInfo(this.txtHighSystem).ValidValue;
            }
            else
            {
                fMX = 0;
            }
            return fMX;
        }


        /// <summary>
        /// 返回主系统时钟
        /// </summary>
        private double GetfMAIN()
        {
            // Main clock follows the main-clock radio: fIH for the internal oscillator, fMX for
            // the system clock, 0 if neither is checked.
            Double fMAIN = 0;
            if (rdoHighInternal.Checked)
            {
                fMAIN = GetfIH();
            }
            else if (this.rdoHighSystem.Checked)
            {
                fMAIN = GetfMX();
            }

            return fMAIN;
        }

        /// <summary>
        /// 得到fCLK的值
        /// </summary>
        /// <returns>fCLK的值</returns>
        private double GetfCLK()
        {
            // Unlike GetfIH and GetfMX, the result is already multiplied by 1000. Example: fIH 32
            // gives 32000, which matches the 32.768 and 15 constants for fSUB and fIL. A null
            // selection or an unknown Attach gives 0.
            double fCLK = 0;

            if (this.cmbfCLK.SelectedAttach != null)
            {
                if (this.cmbfCLK.SelectedAttach.ToString() == "fIH")
                {
                    fCLK = GetfIH() * 1000;
                }
                else if (this.cmbfCLK.SelectedAttach.ToString() == "fMX")
                {
                    fCLK = GetfMX() * 1000;
                }
                else if (this.cmbfCLK.SelectedAttach.ToString() == "fSUB")
                {
                    fCLK = 32.768;
                }
                else if (this.cmbfCLK.SelectedAttach.ToString() == "fIL")
                {
                    fCLK = 15;
                }
            }

            return fCLK;
        }

        /// <summary>
        /// 得到fHOCO的值
        /// </summary>
        /// <returns>fHOCO的值</returns>
        private double GetfHOCO()
        {
            // Same text parsing as GetfIH but without halving 64, then multiplied by 1000, so a
            // "64" item gives 64000.
            Double fHOCO = 0;
            //for window.new design
            if (this.chkHighInternal.Checked || (!this.rdoHighInternal.Checked && this.chkHighInternal.Checked))
            {
                String pinCount = cmbfOCO.SelectedItem.ToString().Substring(0, 2);
                if (pinCount.Contains(" "))
                {
                    pinCount = pinCount.Substring(0, pinCount.Length - 1);
                }
                fHOCO = Double.Parse(pinCount, CultureInfo.InvariantCulture) * 1000;
            }
            return fHOCO;
        }

        /// <summary>
        /// 设置fMX的数据范围
        /// </summary>
        private void RefreshfMXInputRange()
        {
            // Restores the same 1 to 20 range that InitializeComponent puts on txtHighSystem.
            this.TextBoxManager.SetTextBoxInfo(this.txtHighSystem, new TextBoxRangeInfo(1, 20));
        }

        #endregion


        /// <summary>
        /// 设置cmbfIH中项目的隐藏
        /// </summary>
        private void RefreshCmbfIHItemVisible()
        {
            // Passes a list holding only an empty string, the same form RefreshStableTime uses
            // when no stable-time item is to be hidden.
            this.cmbfOCO.SetItemInVisible(new object[] { String.Empty });
        }



        #region about pior
        /// <summary>
        /// 设置PIOR寄存器的值
        /// </summary>
        private void SetPiorInfo()
        {
            // Saves the grid's current key/value pairs into the PIOR service for this project.
            PiorService.SetPiorVaule(RelatedProject, this.dgvpior.PiorKeyValueCollection);
        }
        #endregion

        /// <summary>
        /// 得到vdd相关的宏的信息（gob）
        /// </summary>
        /// <param name="infos">与vdd相关的宏</param>
        private void GetVDDValue(MacroProviderDataInfoList infos)
        {
            // The defaults 5.5 / 2.7 apply only when no voltage radio is checked; each radio
            // overrides them with its own max and min.
            string vdd_max = "5.5";
            string vdd_min = "2.7";
            if (this.rdoHS45.Checked)
            {
                vdd_max = "5.5";
                vdd_min = "4.5";
            }
            else if (this.rdoHS27.Checked)
            {
                vdd_max = "4.5";
                vdd_min = "2.7";
            }
            else if (this.rdoHS24.Checked)
            {
                vdd_max = "2.7";
                vdd_min = "2.4";
            }
            else if (this.rdoLS18.Checked)
            {
                vdd_max = "2.4";
                vdd_min = "1.8";
            }

            infos.SetData("VDD_MAX", vdd_max);
            infos.SetData("VDD_MIN", vdd_min);
        }

        /// <summary>
        /// 得到运行模式
        /// </summary>
        /// <returns>返回运行模式</returns>
        private string GetOperationMode()
        {
            string mode = "HS";
            // LS is returned only for the 1.8 V range; the three higher ranges and the
            // no-selection case give HS.
            if (this.rdoHS45.Checked || this.rdoHS27.Checked || this.rdoHS24.Checked)
            {
                mode = "HS";
            }
            else if (this.rdoLS18.Checked)
            {
                mode = "LS";
            }
            return mode;
        }


        /// <summary>
        /// 获取用户的选项：查找再编译选项
        /// </summary>
        /// <returns>用户的选项</returns>
        private void GetOptions()
        {
            //for window
            String pinCount = PlatformService.GetPlatformDescriptor(RelatedProject).PinCount;
            // Builds the GBValue option string from four hex bytes, reading the stored value with
            // "FFFFFFFF" as default.
            SerializableData data = OptionsService.GetOptions(RelatedProject);
            string gbvalue = data.GetData<String>("GBValue", "FFFFFFFF");
            // The first two bytes, the first four hex characters, are kept from the stored value
            // unchanged.
            string gbvalue1 = gbvalue.Substring(0, 2);
            string gbvalue2 = gbvalue.Substring(2, 2);
            Int32 gbvalue3 = 0xE0; //11100000
            Int32 tempValue = 0;
            // The third byte is 0xE0 plus the hex number after the underscore in the oscillator
            // Attach. Example: "64_18" gives 0xE0 + 0x18 = 0xF8, and "1_0D" gives 0xED. A parse
            // failure leaves 0, giving E0.
            Int32.TryParse(this.cmbfOCO.SelectedAttach.ToString().Substring(this.cmbfOCO.SelectedAttach.ToString().Length - 2, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out tempValue);
            gbvalue3 = gbvalue3 + tempValue;
            // gbvalue4 与user选项 相关
            String gbvalue4 = "FF";
            // The fourth byte follows the data-flash level: FF for level 0, C3 for level 1, and FF
            // for any other choice.
            if (rdoDFLevel0.Checked)
            {
                gbvalue4 = "FF";
            }
            else if (rdoDFLevel1.Checked)
            {
                gbvalue4 = "C3";
            }

            // With stored default and defaults on screen, the result is "FFFF" + "F8" + "FF" =
            // "FFFFF8FF".
            data.SetData("GBValue", gbvalue1 + gbvalue2 + gbvalue3.ToString("X2", CultureService.Service.InvariantCulture) + gbvalue4);
            //ocdm 
            String ocdmvalue4 = "FF";
            if (rdoDFLevel0.Checked)
            {
                ocdmvalue4 = "FF";
            }
            else if (rdoDFLevel1.Checked)
            {
                ocdmvalue4 = "FF";
            }
            // OCDM_VALUE ends up "FF" for every data-flash choice.
            data.SetData("OCDM_VALUE", ocdmvalue4);
            //sfr
            Int32 sfrvalue = 0;
            // Each used guard adds one bit: communication 8, port 4, interrupt 2, clock 1.
            // Communication and clock used gives 9, written as "09".
            if (rdoComUsed.Checked)
            {
                sfrvalue += 0x8;
            }
            if (rdoPortUsed.Checked)
            {
                sfrvalue += 0x4;
            }
            if (rdoInterruptUsed.Checked)
            {
                sfrvalue += 0x2;
            }
            if (rdoClockUsed.Checked)
            {
                sfrvalue += 0x1;
            }
            data.SetData("SFRGD_VALUE", sfrvalue.ToString("X2", CultureService.Service.CurrentUICulture));
        }

        /// <summary>
        /// 得到dataflash的等待时间
        /// </summary>
        /// <returns>dataflash的等待时间</returns>
        private int GetDFWaitTime()
        {
            // Computes a data-flash wait count from fCLK, already scaled by 1000 in GetfCLK. The
            // slope is 5.0 for the HS ranges and 0.72 for LS.
            int waittime = 0;
            if (rdoHS45.Checked || rdoHS27.Checked || rdoHS24.Checked)
            {
                // Example HS with fCLK 32000: 5.0 * 32 = 160, (160 - 8) / 12 = 12.667, plus 0.5 =
                // 13.167, rounded to 13.
                waittime = (int)System.Math.Round((5.0 * this.GetfCLK() / 1000 - 8) / 12 + 0.5);
            }
            else if (this.rdoLS18.Checked)
            {
                waittime = (int)System.Math.Round((0.72 * this.GetfCLK() / 1000 - 8) / 12 + 0.5);
            }
            // Results of 0 or less become 1. Example LS at fCLK 15: 0.72 * 0.015 - 8 is about
            // -7.99, /12 + 0.5 is about -0.17, which rounds to 0 and is clamped to 1.
            if (waittime <= 0)
            {
                waittime = 1;
            }
            return waittime;
        }

        #region fmx
        /// <summary>
        /// 设置fMX的等待时间
        /// </summary>
        private void RefreshStableTime()
        {
            List<Object> listInVisibleItem = new List<object>();
            foreach (ContentItem contentItem in this.cmbStableTime.AllContentItems)
            {
                // Hides every stabilisation count whose time at the current fMX is under 20. At
                // fMX 20: 256 / 20 = 12.8 is hidden, while 512 / 20 = 25.6 stays. At fMX 5 nothing
                // is hidden, since 256 / 5 = 51.2.
                if (Double.Parse(contentItem.Attach.ToString(), CultureService.Service.CurrentUICulture) / GetfMX() < 20)
                {
                    listInVisibleItem.Add(contentItem.Attach);
                }
            }
            if (listInVisibleItem.Count > 0)
            {
                this.cmbStableTime.SetItemInVisible(listInVisibleItem);
            }
            else
            {
                // An empty-string list is passed when nothing qualifies, instead of an empty list.
                this.cmbStableTime.SetItemInVisible(new object[] { string.Empty });
            }

            if (this.cmbStableTime.SelectedContentItem != null)
            {
                // The shown time is the selected count divided by fMX. Example: 262144 at fMX 20
                // gives "13107.2".
                this.txtStableTime.Text = (Double.Parse(this.cmbStableTime.SelectedContentItem.Attach.ToString(), CultureService.Service.InvariantCulture) / GetfMX()).ToString("0.###", CultureService.Service.InvariantCulture);
            }
        }
        #endregion

        #region fclk

        /// <summary>
        /// 设置fCLK的选项
        /// </summary>
        private void RefreshfCLKSelections()
        {
            // Hides CPU-clock sources that are not running: fIH when the system clock is main, fMX
            // when the internal oscillator is main, fSUB while the sub clock is off.
            List<Object> listInVisibleItem = new List<object>();
            if (this.rdoHighSystem.Checked)
            {
                listInVisibleItem.Add(@"fIH");
            }
            else if (this.rdoHighInternal.Checked)
            {
                listInVisibleItem.Add(@"fMX");
            }


            if (!this.chkfSUB.Checked)
            {
                listInVisibleItem.Add(@"fSUB");
            }

            string errContent;
            if (this.cmbfCLK.SelectedAttach == null)
            {
                errContent = string.Empty;
            }
            else
            {
                // The message names the group whose change would make the current selection
                // invalid: the system-clock group for fIH or fMX, the sub-clock group for anything
                // else.
                if (this.cmbfCLK.SelectedAttach.Equals(@"fIH") || this.cmbfCLK.SelectedAttach.Equals(@"fMX"))
                {
                    errContent = this.grpSystemClock.Text;
                }
                else
                {
                    errContent = this.grpfSUB.Text;
                }
            }
            // Visibility is updated only when something is to be hidden; an empty list leaves the
            // combo as it is.
            if (listInVisibleItem.Count > 0)
            {
                if (string.IsNullOrEmpty(errContent))
                {
                    cmbfCLK.SetItemInVisible(listInVisibleItem);
                }
                else
                {
                    // "xxx" in the ADCSomeChanged message text is replaced with the group name
                    // chosen above.
                    cmbfCLK.SetItemInVisible(listInVisibleItem, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", errContent));
                }
            }
        }

        /// <summary>
        /// 设置fCLK的值
        /// </summary>
        private void RefreshfCLKInfo()
        {
            // Shows the already-scaled GetfCLK value, formatted with the invariant culture.
            this.txtfCLK.Text = GetfCLK().ToString(CultureService.Service.InvariantCulture);
        }
        #endregion

        /// <summary>
        /// chkfSUB的更改
        /// </summary>
        #region sub
        private void chkfSUB_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment enables or disables every sub-clock control together with
            // chkfSUB.
            this.rdoXT1.Enabled = rdofEXS.Enabled = this.lblfSUB.Enabled = this.txtfSUB.Enabled = this.lblfSUBScale.Enabled
                                                         = this.lblfSUBmode.Enabled = cmbfSUBmode.Enabled = chkfSUB.Checked;
            // XT1 mode applies only to the oscillator input, so it needs both the sub clock
            // enabled and XT1 selected.
            lblXT1Mode.Enabled = cmbXT1Mode.Enabled = chkfSUB.Checked & rdoXT1.Checked;

            // Turning the sub clock on or off changes whether fSUB may be offered as a TA, RTC or
            // CPU clock.
            RefreshCmbTAItemVisible();

            RefreshfCLKSelections();
        }

        /// <summary>
        /// 设置cmbTAclock中项目的显示与隐藏
        /// </summary>
        private void RefreshCmbTAItemVisible()
        {
            // Hides fSUB from the TA clock while the sub clock is off. Unlike
            // RefreshfCLKSelections, the list is applied even when empty.
            List<Object> listInVisibleItem = new List<object>();

            if (!this.chkfSUB.Checked)
            {
                listInVisibleItem.Add("fSUB");
            }

            this.cmbTAclock.SetItemInVisible(listInVisibleItem);

            // RTC visibility is rebuilt every time, because its choices depend on the TA
            // selection.
            RefreshCmbRTCItemVisible();
        }

        /// <summary>
        /// 设置cmbRTCclock中项目的显示与隐藏
        /// </summary>
        private void RefreshCmbRTCItemVisible()
        {
            List<Object> listInVisibleItem = new List<object>();
            // cmbTAclock must already have a selection, since Equals is called on its
            // SelectedAttach. TA and RTC never show the same low-speed source: TA on fSUB hides
            // fIL from RTC, and any other TA choice hides fSUB.
            if (!this.cmbTAclock.SelectedAttach.Equals("fSUB"))
            {
                listInVisibleItem.Add("fSUB");
            }
            else
            {
                listInVisibleItem.Add("fIL");
            }

            // Divided fIH and fMX sources are offered for RTC only while their oscillator is
            // enabled.
            if (!this.chkHighInternal.Checked)
            {
                listInVisibleItem.Add("fIH1464");
                listInVisibleItem.Add("fIH976");
                listInVisibleItem.Add("fIH488");
                listInVisibleItem.Add("fIH244");
            }
            if (!this.chkHighSystem.Checked)
            {
                listInVisibleItem.Add("fMX1464");
                listInVisibleItem.Add("fMX976");
                listInVisibleItem.Add("fMX488");
                listInVisibleItem.Add("fMX244");
            }
            this.cmbRTCclock.SetItemInVisible(listInVisibleItem);
        }
        #endregion

        #region about pior evnet
        /// <summary>
        /// button btnPIOR的点击事
        /// </summary>
        private void btnPIOR_MouseUp(object sender, MouseEventArgs e)
        {
            // Confirms the pin assignment: clears the grid's selection, locks the button and grid,
            // and saves the pairs. CheckInputCore later treats the disabled button as confirmed.
            if (this.dgvpior.SelectedCells.Count > 0)
            {
                this.dgvpior.SelectedCells[0].Selected = false;
            }

            // Disabling the button raises btnPIOR_EnabledChanged, which applies the same state to
            // the grid again.
            this.btnPIOR.Enabled = this.dgvpior.Enabled = false;

            // save info to piorservice
            this.SetPiorInfo();
        }

        /// <summary>
        /// button btnPIOR EnabledChanged的改变
        /// </summary>
        private void btnPIOR_EnabledChanged(object sender, EventArgs e)
        {
            // The grid is always enabled exactly when the button is.
            this.dgvpior.Enabled = this.btnPIOR.Enabled;

            if (!this.btnPIOR.Enabled && this.dgvpior.SelectedCells.Count != 0)
            {
                this.dgvpior.SelectedCells[0].Selected = false;
            }
            else
            {
                if (!this.dgvpior.Enabled)
                {
                    // Needs at least one grid row. When disabled with no selection, the first cell
                    // is selected and then cleared at once.
                    this.dgvpior.Rows[0].Cells[0].Selected = true;
                    this.dgvpior.Rows[0].Cells[0].Selected = false;
                }
            }
        }
        #endregion

        #region basic
        /// <summary>
        /// 改变HighInternal中的checbox是否使能
        /// </summary>
        private void rdoHighInternal_CheckedChanged(object sender, EventArgs e)
        {
            // Both main-clock radios share this handler, so it runs for each radio that flips. The
            // chosen source's enable box is disabled and forced on, so the main clock cannot be
            // turned off.
            chkHighInternal.Enabled = !rdoHighInternal.Checked;
            chkHighSystem.Enabled = !rdoHighSystem.Checked;

            if (rdoHighInternal.Checked)
            {
                chkHighInternal.Checked = true;
            }
            else if (rdoHighSystem.Checked)
            {
                chkHighSystem.Checked = true;
            }


            // The CPU choices are refreshed before the fCLK text, so the text is recomputed from
            // the selection left after hiding.
            RefreshfCLKSelections();
            RefreshfCLKInfo();
        }

        /// <summary>
        /// 修改chkHighInternal的checked状态，改变Labe和控件的使能状态
        /// </summary>
        private void chkHighInternal_CheckedChanged(object sender, EventArgs e)
        {
            // The oscillator combo and its labels follow the enable box.
            this.cmbfOCO.Enabled = this.lblHighInternal.Enabled = this.lblHighInternalScale.Enabled
                = chkHighInternal.Checked;

            // fIH-based RTC items depend on this box.
            RefreshCmbTAItemVisible();
        }

        /// <summary>
        /// 改变chkHighSystem的checked状态，改变Label们的使能状态
        /// </summary>
        private void chkHighSystem_CheckedChanged(object sender, EventArgs e)
        {
            // System-clock controls follow the enable box; stabilisation controls also need X1,
            // since only the oscillator input needs a wait.
            this.rdoSystemExternal.Enabled = this.rdoSystemX1.Enabled = this.lblHighSystem.Enabled = this.txtHighSystem.Enabled = this.lblSysClkScale.Enabled
                = chkHighSystem.Checked;

            this.lblStable.Enabled = this.txtStableTime.Enabled = this.cmbStableTime.Enabled = this.lblStableScale.Enabled
                = (chkHighSystem.Checked && this.rdoSystemX1.Checked);

            if (chkHighSystem.Checked)
            {
                if (this.rdoSystemX1.Checked)
                {
                    // Stable time is recomputed only while lblSysClkScale shows no error, so
                    // GetfMX works from a valid frequency.
                    if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblSysClkScale)))
                    {
                        RefreshStableTime();
                    }

                }
            }

            // fMX-based RTC items depend on this box.
            RefreshCmbTAItemVisible();

        }

        /// <summary>
        /// 改变rdoSystemX1的checked状态，修改后影响等待时间
        /// </summary>
        private void rdoSystemX1_CheckedChanged(object sender, EventArgs e)
        {


            // Only X1 has this handler. Choosing the external input unchecks X1, which still
            // raises it and disables the stabilisation controls.
            this.lblStable.Enabled = this.txtStableTime.Enabled = this.cmbStableTime.Enabled = this.lblStableScale.Enabled
                = (chkHighSystem.Checked && this.rdoSystemX1.Checked);

            if (this.rdoSystemX1.Checked)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblSysClkScale)))
                {
                    RefreshStableTime();
                }

            }
        }

        /// <summary>
        ///  等待时间选项的改变
        /// </summary>
        private void cmbStableTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected count divided by fMX; for example 8192 at fMX 5 gives "1638.4".
            this.txtStableTime.Text = (Double.Parse(this.cmbStableTime.SelectedContentItem.Attach.ToString(), CultureService.Service.InvariantCulture) / GetfMX()).ToString("0.###", CultureService.Service.InvariantCulture);
        }








        /// <summary>
        ///  CPU外设时钟的改变
        /// </summary>
        private void cmbfCLK_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshfCLKInfo();
        }

        /// <summary>
        /// fMX时钟值的改变
        /// </summary>
        private void txtHighSystem_TextChanged(object sender, EventArgs e)
        {
            // Attached both in InitializeComponent and in the constructor, so each text change
            // runs this twice with the same result. Nothing is recomputed while the clock is off
            // or lblSysClkScale shows a range error.
            if (this.chkHighSystem.Checked)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblSysClkScale)))
                {
                    if (rdoSystemX1.Checked)
                        RefreshStableTime();
                    RefreshfCLKInfo();
                }
            }
        }


        /// <summary>
        ///  fIH的改变
        /// </summary>
        private void cmbfIH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the CPU clock text is refreshed on an oscillator change; the TA and RTC texts
            // are left as they are.
            RefreshfCLKInfo();
        }

        /// <summary>
        /// subclk的模式的改变
        /// </summary>
        private void rdoXT1_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike chkfSUB_CheckedChanged, this checks only XT1 and not whether the sub clock is
            // enabled.
            lblXT1Mode.Enabled = cmbXT1Mode.Enabled = rdoXT1.Checked;
        }

        /// <summary>
        ///  Timer Array Unit 操作时钟选择 的改变
        /// </summary>
        private void cmbTAclock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the fixed frequency for the two TA sources; any other Attach clears the text.
            if (this.cmbTAclock.SelectedAttach.ToString().Equals("fSUB"))
            {
                this.txtTAclock.Text = "32.768";
            }
            else if (this.cmbTAclock.SelectedAttach.ToString().Equals("fIL"))
            {
                this.txtTAclock.Text = "15";
            }
            else
            {
                this.txtTAclock.Text = "";
            }
            // A TA change moves which low-speed source the RTC combo hides.
            RefreshCmbRTCItemVisible();
        }

        /// <summary>
        /// RTC 操作时钟选择  改变
        /// </summary>
        private void cmbRTCclock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same calculation as getfRTC, but an unrecognised Attach clears the text instead of
            // showing "0".
            if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fSUB"))
            {
                this.txtRTCclock.Text = "32.768";
            }
            else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIL"))
            {
                this.txtRTCclock.Text = "15";
            }
            else
            {
                //not need to check; just get fih
                if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH1464"))
                {
                    this.txtRTCclock.Text = (GetfIH() * 1000 / 1464).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH976"))
                {
                    this.txtRTCclock.Text = (GetfIH() * 1000 / 976).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH488"))
                {
                    this.txtRTCclock.Text = (GetfIH() * 1000 / 488).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fIH244"))
                {
                    this.txtRTCclock.Text = (GetfIH() * 1000 / 244).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX1464")) //not need to check; just get fmx
                {
                    this.txtRTCclock.Text = (GetfMX() * 1000 / 1464).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX976"))
                {
                    this.txtRTCclock.Text = (GetfMX() * 1000 / 976).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX488"))
                {
                    this.txtRTCclock.Text = (GetfMX() * 1000 / 488).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else if (this.cmbRTCclock.SelectedAttach.ToString().Equals("fMX244"))
                {
                    this.txtRTCclock.Text = (GetfMX() * 1000 / 244).ToString("f3", CultureService.Service.InvariantCulture);
                }
                else
                {
                    this.txtRTCclock.Text = "";
                }
            }
        } 
        #endregion

        #region Windows XD
        /// <summary>
        /// 释放资源文件
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container created in InitializeComponent, which owns the PIOR
            // grid and the content combo boxes, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
