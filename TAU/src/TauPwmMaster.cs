/*
 * Backs the settings panel for one PWM master timer channel: the user enters a cycle and a time
 * unit, and the panel turns that into a timer count and register and tag values for code
 * generation. The valid cycle range comes from fCLK and the current unit, both shared through the
 * scale field. The ClockSelector built in InitilizeByChannelCore calls CheckValid for each
 * candidate divided clock and keeps the count with the smallest period error. After allocation,
 * DoAfterAllocClock refreshes the actual-value label and tells a parent that implements
 * IPWMRefreshPicture. The register and tag getters then read the allocated line and count, falling
 * back to clock 0 and count 0 when no line is allocated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// The class is the PWM master's ComponentTool and get the setting.
    /// For details of TOM,TOL,TE and TO register please reference datasheet.
    /// </summary>
    public class TauPwmMaster : TauFun, IClockProvider
    {
        /// <summary>
        /// Timer Value scale Scale Variable(uSec default).  
        /// </summary>
        private double scale;

        /// <summary>
        /// Constructer.
        /// </summary>
        public TauPwmMaster(string mstNum)
        {
            // Units per second for the cycle text box: 1000000 means the value is read as
            // microseconds. It must agree with the "us" default chosen in ShowDefaultCore and the
            // mapping in cmbCycleScale_SelectedIndexChanged.
            this.scale = 1000000;

            // This must run before the handler removal below, because it creates txtCycle and
            // attaches txtCycle_TextChanged. Once the range checker's own handler is detached,
            // txtCycle_TextChanged is the one that calls it, followed by NotifyClockChanged.
            this.InitializeComponent();

            this.MacroType = "PWMMaster";
            this.SubCodeName = "PWMMaster";
            // Channel number within the unit, kept as a string. It is parsed with int.Parse for
            // the TOM/TOL/TO/TOE/TS/TT bit index, concatenated raw into the TMR/TDR names, and
            // compared with "1" and "3" in Select.
            this.Channel = mstNum;

            //Remove the event of Text can be input only number.
            this.txtCycle.TextChanged -= TextBoxManager.RangeChecker.RangeTextBox_TextChanged;
        }

        #region Override TauFun member

        /// <summary>
        /// Initialize component for macro specific code.
        /// </summary>
        /// <param name="channel">channel</param>
        /// <param name="project">project</param>
        protected override void InitilizeByChannelCore(string channel, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.IProject project)
        {
            // The base setup runs before the selector is created. Every later member that reads
            // clockselector assumes this method has already run.
            base.InitilizeByChannelCore(channel, project);

            //Initialize clock selector
            this.clockselector = new ClockSelector(this);
            // The selector calls CheckValid once per candidate divided clock, and that callback
            // records the best count in the selector.
            this.clockselector.ValidCheck = CheckValid;
            this.clockselector.Name = this.MacroName; //Name must be unique
        }

        /// <summary>
        /// Set extend Info for some other info
        /// </summary>
        /// <param name="globalvars">global variable</param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            //Initialize global variable
            this.Fclk = (double)double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);

            // The range is recomputed from the new Fclk before NotifyClockChanged, so clock
            // allocation sees an up-to-date error state. A missing "fCLK" key or a text that is
            // not a number throws before either step runs.
            this.RefreshTxtRange();

            this.NotifyClockChanged();
        }

        /// <summary>
        /// Gets the inuse extend register set collection for TOM, TOL, TO, TOE, TS, TT, TMR and TDR
        /// </summary>
        /// <returns>extend reigster set collection</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            //register array
            RegisterSetCollection regsetlist = new RegisterSetCollection();

            // Due to W005
            // When changing these bits, be sure to temporarily stop timer operation (by setting the corresponding bit of the TT0n register to 1).For the same reason, do not change these bits dynamically during timer operation.
            // Add to register setting
            regsetlist.Add("TOM" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._0);
            // The register name is the unit number parsed as an int, and the bit index is the
            // channel parsed as an int. For example, unit "0" and channel "2" clear bit 2 of
            // "TOM0". A channel string that is not a number makes int.Parse throw here.
            regsetlist.Add("TOL" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._0);

            // Does not influenced by Fclk thus put here
            regsetlist.Add("TO" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._0);
            // Does not influenced by Fclk thus put here
            regsetlist.Add("TOE" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._0);

            // The TS bit operates as a counter start trigger of the channel n timer and stores a trigger that enables operation.
            // Does not influenced by Fclk thus put here
            regsetlist.Add("TS" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._1);

            // When the TT0n bit is set to 1, operation trigger is stored. But operation does not start immediately.
            // Does not influenced by Fclk thus put here
            regsetlist.Add("TT" + int.Parse(TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue._1);

            // These two names use the raw strings rather than parsed numbers, so unit "0" and
            // channel "2" give "TMR02" and "TDR02".
            string registerMHex = "TMR" + TopMacro.Channel + this.Channel;
            string dataHex = "TDR" + TopMacro.Channel + this.Channel;

            // AllocLine is null when no clock line has been allocated, for example after
            // GetClockList rejected an invalid cycle and cleared the selector.
            if (this.clockselector.AllocLine != null)
            {
                // Line "0" writes 0 to bit 15 and line "1" writes 1. Any other line name writes
                // nothing to bits 15 and 14, but TDR is still set from the count.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    regsetlist.Add(registerMHex, 15, RegisterBitValue._0); //CKS0
                    regsetlist.Add(registerMHex, 14, RegisterBitValue._0); //CCS0
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    regsetlist.Add(registerMHex, 15, RegisterBitValue._1); //CKS1
                    regsetlist.Add(registerMHex, 14, RegisterBitValue._0); //CCS1
                }

                // TDR receives the count that CheckValid chose for the allocated line.
                regsetlist.Add(dataHex, this.clockselector.AllockKValue, this.RelatedProject);
            }
            else //if clock line is not alloc, set k to 0, but registerMHex ToL setting still remain because they're based on codeline
            {
                // Without an allocation, TDR 0 and the line-0 clock bits are still written, so the
                // register set stays complete.
                regsetlist.Add(dataHex, 0, this.RelatedProject);
                regsetlist.Add(registerMHex, 15, RegisterBitValue._0); //CKS0
                regsetlist.Add(registerMHex, 14, RegisterBitValue._0); //CCS0
            }

            // Master only support Interval timer mode
            regsetlist.Add(registerMHex, 12, RegisterBitValue._0);//STS2
            // Bits 12 to 10 are written as 0b010 and bits 9 to 8 as 0b00. These are the same for
            // either clock line.
            regsetlist.Add(registerMHex, 11, RegisterBitValue._1);//STS1
            regsetlist.Add(registerMHex, 10, RegisterBitValue._0);//STS0    
            regsetlist.Add(registerMHex, 9, RegisterBitValue._0);//CIS1
            regsetlist.Add(registerMHex, 8, RegisterBitValue._0);//CIS0

            // For master select interval timer mode, thus set operating bit of M mode.
            regsetlist.Add(registerMHex, 3, RegisterBitValue._0);//MD3
            // With MD3 above, the mode field in bits 3 to 0 becomes 0b0001.
            regsetlist.Add(registerMHex, 2, RegisterBitValue._0);//MD2
            regsetlist.Add(registerMHex, 1, RegisterBitValue._0);//MD1
            regsetlist.Add(registerMHex, 0, RegisterBitValue._1);//MD0

            return regsetlist;
        }

        /// <summary>
        /// Get the extend Tag collection.
        /// </summary>
        /// <returns>extend Tag Collection</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            //register array
            TagCollection tagdic = new TagCollection();

            // Due to limitation of CubeSuite design, can only assign one name to one tag.
            if (this.clockselector.AllocLine != null)
            {
                // The tag values mirror the clock-select bits that GetInuseExtendReigsterSet
                // writes for the same line name.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    tagdic.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    tagdic.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }

                // The count is written as four upper-case hex digits, for example 3199 becomes
                // "0C7F".
                string kstr = this.clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);

                // The divisor is 2 raised to the line's M value, for example M = 4 gives "16".
                tagdic.Add("TAU_CHANNEL_DIVISOR", ((int)System.Math.Pow(2, this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                tagdic.Add("TAU_TDR_VALUE", kstr);

                tagdic.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(this.clockselector.AllocLine.NowMValue));
            }
            else
            {
                int m;
                // Without an allocation, M is taken from the first line of the parent Tau. A
                // negative M is clamped to 0, and an empty list also gives 0, so the divisor tag
                // is then "1".
                if (((Tau)this.TopMacro).NowLinelist.Count > 0)
                {
                    m = ((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0;
                }
                else
                {
                    m = 0;
                }

                tagdic.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                tagdic.Add("TAU_TDR_VALUE", "0000");
                tagdic.Add("TAU_CHANNEL_DIVISOR", ((int)System.Math.Pow(2, m)).ToString(CultureService.Service.InvariantCulture));
                tagdic.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(m));
            }

            return tagdic;
        }

        /// <summary>
        /// Gets the data for report from setting.
        /// </summary>
        /// <returns>setting data to report</returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // Each value is reported in the form label, text-box value, unit, then the
            // actual-value label.
            ReportInfoCollection reportinfolist = new ReportInfoCollection();

            // The common interface for generate the report data.
            GenerateReport(reportinfolist, this.lblCycle.Text, string.Empty, this.txtCycle, this.cmbCycleScale.Text, ", " + this.lblCurValue.Text);
            GenerateReport(reportinfolist, this.chkMstINTEn);
            // The priority row is reported only while the interrupt is enabled, which matches the
            // enabled state that chkMstINTEn_CheckedChanged keeps.
            if (this.chkMstINTEn.Checked)
            {             
                GenerateReport(reportinfolist, this.lblMstPriority.Text, string.Empty, this.cmbMstPriority, string.Empty, string.Empty);
            }

            return reportinfolist;
        }

        /// <summary>
        /// Show the default display on windows form.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Setting this text raises txtCycle_TextChanged, so the default cycle of 100 us is
            // range-checked and clock allocation is requested.
            this.txtCycle.Text = "100";
            this.cmbCycleScale.SelectedAttach = "us";
            this.chkMstINTEn.Checked = true;
            this.cmbMstPriority.SelectedAttach = "Low";
        }

        /// <summary>
        /// Refresh the textbox range.
        /// </summary>
        protected override void RefreshTxtRange()
        {
            // Skipped while the macro is InitialInvalid. The formula treats Fclk * 1000 as Hz: the
            // minimum is one clock period and the maximum is 2^16 counts times 2^15 divisions. For
            // example, with Fclk 32000 and scale 1e6 the bounds are 0.03125 us and 2147483648 /
            // 32e6 s, which is 67108864 us. The text is then rechecked against the new bounds.
            if (this.MacroState != MacroState.InitialInvalid)
            {
                // Min cycle value
                double cyclev = SetValueWithScale((1 / (Fclk * 1000)) * this.scale, this.scale, true);

                // Max cycle
                // 1/FCLK * 2^16 * 2^15

                double maxCycle = SetValueWithScale(65536 * System.Math.Pow(2, 15) / (Fclk * 1000) * this.scale, this.scale, false);

                // Cycle range
                TextBoxManager.SetTextBoxInfo(this.txtCycle, cyclev, maxCycle);
                //Refresh the Text
                TextBoxManager.RangeChecker.RefreshTextValue(this.txtCycle, false);
            }
        }
        #endregion

        #region Implement interface IClockSelectorProvider

        /// <summary>
        /// Get the list of clockselector according to the selected line.
        /// </summary>
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            List<ClockSelector> thelist = new List<ClockSelector>();

            // Only a cycle without a range or format error offers the selector for allocation.
            // Otherwise the selector is cleared and an empty list is returned, and RefreshGUI then
            // shows the input-error message.
            if (TextBoxManager.GetTextBoxInfo(this.txtCycle).ErrorType == NumberErrorType.None)
            {
                thelist.Add(this.clockselector);

                return thelist;
            }
            else
            {
                this.clockselector.Clear();
                return thelist;
            }
        }

        /// <summary>
        /// Do some thing after alloc.
        /// </summary>
        /// <param name="clklinelist">clown list</param>
        /// <param name="clklist">clock list</param>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // Set the ready state. 
            if (this.MacroState != MacroState.InitialInvalid)
            {
                //Set max value according to the clockline's allocated cycle value
                this.RefreshGUI();
            }
        }
        #endregion

        #region Check valid
        /// <summary>
        /// Check valid operation.
        /// </summary>
        /// <param name="cs"></param>
        /// <param name="dividedclock"></param>
        /// <returns></returns>
        private bool CheckValid(ClockSelector cs, double dividedclock)
        {
            bool canchoose = false;

            // The period is converted to seconds. For example, 100 in us with scale 1e6 gives 1e-4
            // s.
            double periodv = (TextBoxManager.GetTextBoxInfo(this.txtCycle).ValidValue / this.scale);

            // The count is rounded to the nearest value and made zero-based. With a 32 MHz divided
            // clock, 1e-4 * 32e6 + 0.5 truncates to 3200, so ts is 3199.
            int ts = (int)(periodv * dividedclock + 0.5) - 1; //Interval t is regard as time slice ts. Between 0 and 2^16

            // The count is clamped to the 16-bit range 0..65535 that TDR can hold. Too short a
            // period gives 0, and too long a period saturates at 65535.
            ts = ts > 0 ? ts : 0;
            ts = ts > 65535 ? 65535 : ts;

            // Actrual cycle
            double newval = (ts + 1) / dividedclock;
            // The error is an absolute difference in seconds, not a percentage. With ts 3199 the
            // actual period is 3200 / 32e6, which equals 1e-4, so the error is 0.
            double temperrpercent = System.Math.Abs((periodv - newval));

            //selcet the smallest error.
            if (temperrpercent < cs.ErrorPercent)
            {
                // A candidate is accepted only if it is strictly better than the stored one, so on
                // equal error the earlier candidate is kept.
                cs.AllockKValue = ts;
                cs.ErrorPercent = temperrpercent;
                canchoose = true;
            }

            return canchoose;
        }

        /// <summary>
        /// Refresh GUI.
        /// </summary>
        private void RefreshGUI()
        {
            // The actual cycle is (k + 1) / NowDividedClock * scale. For example, k 3199 at 32 MHz
            // with scale 1e6 shows 100.
            if (this.clockselector.AllocLine != null)
            {
                this.lblCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
                this.lblCurValue.Text =
                    GeneralMessageService.GetGeneralMessage("Actual_Value")
                                         .Replace("xxx",
                                                  this.DisplayCurrentValue(
                                                      this.txtCycle,
                                                      (this.clockselector.AllockKValue + 1) / this.clockselector.AllocLine.NowDividedClock *
                                                      this.scale,
                                                      this.scale));

                // A parent that does not implement IPWMRefreshPicture is skipped, and only the
                // label is updated.
                IPWMRefreshPicture ipwmrefreshpic = this.FatherMacro as IPWMRefreshPicture;

                if (ipwmrefreshpic != null)
                {
                    string currentcycle = this.DisplayCurrentValue(
                        this.txtCycle,
                        (this.clockselector.AllockKValue + 1) / this.clockselector.AllocLine.NowDividedClock * this.scale,
                        this.scale);

                    string cycleScale = this.cmbCycleScale.SelectedContentItem.Text;

                    // The parent receives the displayed actual cycle and the unit text, not the
                    // value the user typed.
                    ipwmrefreshpic.DoAfterMasterCycleChanged(true, currentcycle, cycleScale);
                }
            }
            else
            {
                // Red text marks that no clock line could serve the entered cycle.
                this.lblCurValue.ForeColor = System.Drawing.Color.Red;
                this.lblCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
            }
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Text changed event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtCycle_TextChanged(object sender, EventArgs e)
        {
            // The range check runs first so that the text box's ErrorType is current when
            // NotifyClockChanged leads to GetClockList reading it.
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);

            this.NotifyClockChanged();
        }

        /// <summary>
        /// SelectedIndexChanged event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cmbCycleScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting scale value
            switch ((sender as ContentCombox).SelectedAttach.ToString())
            {
                // The scale is set from the selected unit. An attach value other than ms, us or ns
                // leaves the previous scale in place.
                case "ms":
                    this.scale = 1000;
                    break;
                case "us":
                    this.scale = 1000000;
                    break;
                case "ns":
                    this.scale = 1000000000;
                    break;
            }

            // The text-box bounds are rebuilt in the new unit before allocation is requested, so
            // CheckValid divides by the matching scale.
            this.RefreshTxtRange();

            this.NotifyClockChanged();
        }
        #endregion

        #region Master interrupt
        /// <summary>
        /// Attached register.
        /// </summary>
        /// <param name="bitnum">Register bit number</param>
        /// <param name="units">Register unit</param>
        /// <param name="reginfo">Register information</param>
        /// <returns>Register operation unit</returns>
        public override RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            // Chooses between the first two operation units by bit number. Bit 11 uses the second
            // unit unless the channel is "1" or "3", bits 0 to 3 always use the second unit, and
            // every other bit uses the first. Any path returning index 1 needs at least two units.
            if (bitnum == 11)
            {

                if (Channel == "1" || Channel == "3")
                {
                    return units.ElementAt(0);
                }
                else 
                {
                    return units.ElementAt(1);
                }
            }
            else if (bitnum == 3 || bitnum == 2 || bitnum == 1 || bitnum == 0)
            {
                return units.ElementAt(1);
            }
            else
            {
                return units.ElementAt(0);
            }

        }
        #endregion

        #region Other Events


        private void chkMstINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the priority controls matches GetReportCore, which leaves out the priority
            // when the interrupt is off.
            this.lblMstPriority.Enabled = this.cmbMstPriority.Enabled = this.chkMstINTEn.Checked;
        }
        

        #endregion

        #region Dispose
        /// <summary>
        /// release unused sources
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region component

        /// <summary>
        /// Process method PWM common initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauPwmMaster));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbMstPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkMstINTEn = new System.Windows.Forms.CheckBox();
            this.lblMstPriority = new System.Windows.Forms.Label();
            this.lblCurValue = new System.Windows.Forms.Label();
            this.txtCycle = new System.Windows.Forms.TextBox();
            this.lblCycle = new System.Windows.Forms.Label();
            this.tlpPWMMaster = new System.Windows.Forms.TableLayoutPanel();
            this.grpClycle = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbCycleScale = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.grpMstINT = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMstPriority)).BeginInit();
            this.tlpPWMMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClycle)).BeginInit();
            this.grpClycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycleScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMstINT)).BeginInit();
            this.grpMstINT.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "ms";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = null;
            this.contentItem1.Tag = "ms";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "us";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = null;
            this.contentItem2.Tag = "µs";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "ns";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = null;
            this.contentItem3.Tag = "ns";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "High";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem4.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem4.Tag = "TAU_MST_INT_PRIORITY=High,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbMstPriority
            // 
            this.cmbMstPriority.ContainerMacro = this;
            this.cmbMstPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMstPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMstPriority.ErrorDisplayControl = null;
            this.cmbMstPriority.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7});
            this.cmbMstPriority.LastItem = null;
            resources.ApplyResources(this.cmbMstPriority, "cmbMstPriority");
            this.cmbMstPriority.Name = "cmbMstPriority";
            this.cmbMstPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbMstPriority, "Master interrupt priority");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbMstPriority, resources.GetString("cmbMstPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "Level1";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem5.Tag = "TAU_MST_INT_PRIORITY=Level1,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Level2";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem6.Tag = "TAU_MST_INT_PRIORITY=Level2,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Low";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem7.Tag = "TAU_MST_INT_PRIORITY=Low,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // chkMstINTEn
            // 
            resources.ApplyResources(this.chkMstINTEn, "chkMstINTEn");
            this.chkMstINTEn.Checked = true;
            this.chkMstINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkMstINTEn, "tm40_channel#n_interrupt");
            this.CGResource.SetInt(this.chkMstINTEn, "INTTM0#n");
            this.chkMstINTEn.Name = "chkMstINTEn";
            this.CGResource.SetRegisterBitsString(this.chkMstINTEn, "");
            this.CGResource.SetSettingName(this.chkMstINTEn, "Master interrupt");
            this.CGResource.SetTag(this.chkMstINTEn, "TAU_Mst_INT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkMstINTEn, "");
            this.chkMstINTEn.UseVisualStyleBackColor = true;
            this.chkMstINTEn.CheckedChanged += new System.EventHandler(this.chkMstINTEn_CheckedChanged);
            // 
            // lblMstPriority
            // 
            resources.ApplyResources(this.lblMstPriority, "lblMstPriority");
            this.lblMstPriority.Name = "lblMstPriority";
            this.CGResource.SetRegisterBitsString(this.lblMstPriority, "");
            this.CGResource.SetSettingName(this.lblMstPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblMstPriority, "");
            // 
            // lblCurValue
            // 
            resources.ApplyResources(this.lblCurValue, "lblCurValue");
            this.lblCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue.Name = "lblCurValue";
            this.CGResource.SetRegisterBitsString(this.lblCurValue, "");
            this.CGResource.SetSettingName(this.lblCurValue, "Value scale");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue, "");
            // 
            // txtCycle
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtCycle, null);
            resources.ApplyResources(this.txtCycle, "txtCycle");
            this.txtCycle.Name = "txtCycle";
            this.CGResource.SetRegisterBitsString(this.txtCycle, "");
            this.CGResource.SetSettingName(this.txtCycle, "PWM cycle");
            textBoxRangeInfo2.Max = 100;
            textBoxRangeInfo2.Min = 0;
            this.TextBoxManager.SetTextBoxInfo(this.txtCycle, textBoxRangeInfo2);
            this.TextBoxManager.SetTextBoxType(this.txtCycle, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DOUBLE_POSITIVE);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtCycle, "");
            this.txtCycle.TextChanged += new System.EventHandler(this.txtCycle_TextChanged);
            // 
            // lblCycle
            // 
            resources.ApplyResources(this.lblCycle, "lblCycle");
            this.lblCycle.Name = "lblCycle";
            this.CGResource.SetRegisterBitsString(this.lblCycle, "");
            this.CGResource.SetSettingName(this.lblCycle, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCycle, "");
            // 
            // tlpPWMMaster
            // 
            resources.ApplyResources(this.tlpPWMMaster, "tlpPWMMaster");
            this.tlpPWMMaster.Controls.Add(this.grpClycle, 0, 0);
            this.tlpPWMMaster.Controls.Add(this.grpMstINT, 0, 1);
            this.tlpPWMMaster.Name = "tlpPWMMaster";
            this.CGResource.SetRegisterBitsString(this.tlpPWMMaster, "");
            this.CGResource.SetSettingName(this.tlpPWMMaster, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPWMMaster, "");
            // 
            // grpClycle
            // 
            this.grpClycle.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpClycle.Controls.Add(this.cmbCycleScale);
            this.grpClycle.Controls.Add(this.lblCurValue);
            this.grpClycle.Controls.Add(this.txtCycle);
            this.grpClycle.Controls.Add(this.lblCycle);
            resources.ApplyResources(this.grpClycle, "grpClycle");
            this.grpClycle.Name = "grpClycle";
            this.CGResource.SetRegisterBitsString(this.grpClycle, "");
            this.CGResource.SetSettingName(this.grpClycle, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClycle, "");
            // 
            // cmbCycleScale
            // 
            this.cmbCycleScale.ContainerMacro = this;
            this.cmbCycleScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCycleScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCycleScale.ErrorDisplayControl = null;
            this.cmbCycleScale.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbCycleScale.LastItem = null;
            resources.ApplyResources(this.cmbCycleScale, "cmbCycleScale");
            this.cmbCycleScale.Name = "cmbCycleScale";
            this.cmbCycleScale.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbCycleScale, "ValueScale");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbCycleScale, "Empty | Empty | Empty");
            this.cmbCycleScale.SelectedIndexChanged += new System.EventHandler(this.cmbCycleScale_SelectedIndexChanged);
            // 
            // grpMstINT
            // 
            this.grpMstINT.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpMstINT.Controls.Add(this.cmbMstPriority);
            this.grpMstINT.Controls.Add(this.chkMstINTEn);
            this.grpMstINT.Controls.Add(this.lblMstPriority);
            resources.ApplyResources(this.grpMstINT, "grpMstINT");
            this.grpMstINT.Name = "grpMstINT";
            this.CGResource.SetRegisterBitsString(this.grpMstINT, "");
            this.CGResource.SetSettingName(this.grpMstINT, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpMstINT, "");
            // 
            // TauPwmMaster
            // 
            this.Controls.Add(this.tlpPWMMaster);
            this.Name = "TauPwmMaster";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMstPriority)).EndInit();
            this.tlpPWMMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpClycle)).EndInit();
            this.grpClycle.ResumeLayout(false);
            this.grpClycle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycleScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMstINT)).EndInit();
            this.grpMstINT.ResumeLayout(false);
            this.grpMstINT.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Set Container component.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// PWM master Layout.
        /// </summary>
        private TableLayoutPanel tlpPWMMaster;

        /// <summary>
        /// Cycle Group.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpClycle;

        /// <summary>
        /// Current Cycle.
        /// </summary>
        private Label lblCurValue;

        /// <summary>
        /// Cycle value.
        /// </summary>
        private TextBox txtCycle;

        /// <summary>
        /// Cycle.
        /// </summary>
        private Label lblCycle;

        /// <summary>
        /// Cycle Scale. 
        /// </summary>
        private ContentCombox cmbCycleScale;

        /// <summary>
        /// Interrupt priority.
        /// </summary>
        private ContentCombox cmbMstPriority;

        /// <summary>
        /// Master interrupt group.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpMstINT;

        /// <summary>
        /// Master interrupt priority label.
        /// </summary>
        private Label lblMstPriority;

        /// <summary>
        /// Enable master interrupt.
        /// </summary>
        private CheckBox chkMstINTEn;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem1;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem2;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem3;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem4;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem5;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem6;

        /// <summary>
        /// ContentItem.
        /// </summary>
        private ContentItem contentItem7;

        #endregion

        #region private field
        /// <summary>
        /// Created in InitilizeByChannelCore and null before that. CheckValid writes the chosen
        /// count and error into it, and the register, tag and GUI methods read AllocLine and
        /// AllockKValue from it.
        /// </summary>
        private ClockSelector clockselector;
        #endregion
    }
}
