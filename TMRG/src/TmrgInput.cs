/*
 * Provides the settings panel for the TMRG timer in input capture mode. The user picks a count
 * clock, capture sources, edges, filters and interrupts, and the panel turns these into register
 * bits, pin directions, interrupt names, tags and a report. Three flags mirror the capture-source
 * checkboxes and are kept current by chkInputmn_CheckedandEnabledChanged; validation, reporting,
 * pin setup and the interrupt queries all read them. One interrupt condition decides the TMRG_INT
 * tag, INTTRG, tmb0_interrupt, the priority report row and whether the priority combo is enabled.
 * Event handlers recompute enablement and the sampling frequency after each change, and
 * SetExtendInfo refreshes the panel when global settings arrive.
 */
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Builds on TmrgFun, overriding its hooks for defaults, validation, reporting, pins, registers
    /// and interrupts, and reading fclk and rdoclklist from it.
    /// </summary>
    public class TmrgInput : TmrgFun
    {
        #region 字段

        /// <summary>
        /// These flags mirror chkELC, chkTRGIOAInput and chkTRGIOBInput. Their initial values match
        /// the designer defaults (ELC off, A and B on) because no event fires for the initial
        /// state.
        /// </summary>
        private bool interruptdelc = false;
        private bool interrupta = true;
        private bool interruptb = true;
        /// <summary>
        /// Holds the "ELC_TMRG" global captured in SetExtendInfo. It stays null until that call, so
        /// the "false" comparison fails and lblLinkElc stays hidden until then.
        /// </summary>
        private string elclinkTMRG0;

        #region 设计器自动生成

        /// <summary>
        /// Owns the components created with the combos, and is released in Dispose.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.RadioButton rdoInterClk;
        private System.Windows.Forms.RadioButton rdoExtClk;
        private ContentCombox cmbClockPin;
        private System.Windows.Forms.RadioButton rdoCLK0;
        private System.Windows.Forms.RadioButton rdoCLK1;
        private System.Windows.Forms.RadioButton rdoCLK2;
        private System.Windows.Forms.RadioButton rdoCLK3;
        private System.Windows.Forms.RadioButton rdoCLK4;
        private System.Windows.Forms.RadioButton rdoExtClkRising;
        private System.Windows.Forms.RadioButton rdoExtClkFalling;
        private System.Windows.Forms.RadioButton rdoExtClkBoth;
        private ContentCombox cmbTRGGRDRegFunc;
        private ContentCombox cmbTRGGRCRegFunc;
        private System.Windows.Forms.CheckBox chkTRGIOAInput;
        private ContentCombox cmbTRGIORAEdge;
        private System.Windows.Forms.CheckBox chkTRGIOBInput;
        private ContentCombox cmbTRGIORBEdge;
        private System.Windows.Forms.CheckBox chkELC;
        private System.Windows.Forms.CheckBox chkTRGIOAFilter;
        private System.Windows.Forms.CheckBox chkTRGIOBFilter;
        /// <summary>
        /// The Attach of each item is either a divisor string ("32", "8", "1") or "countsource",
        /// and SetSampleClockStatus parses or tests that value.
        /// </summary>
        private ContentCombox cmbSampleClock;
        private System.Windows.Forms.CheckBox chkINTTRGGRA;
        private System.Windows.Forms.CheckBox chkINTTRGGRB;
        private System.Windows.Forms.CheckBox chkIntOverflow;
        /// <summary>
        /// Enabled only while the shared interrupt condition holds, as set by SetInteruptStatus.
        /// </summary>
        private ContentCombox cmbINTPriority;
        private UltraGroupBox grpExtClk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UltraGroupBox grpRegFunction;
        private System.Windows.Forms.Label lblTRGGRDRegFunc;
        private System.Windows.Forms.Label lblTRGGRCRegFunc;
        private UltraGroupBox grpClkSelect;
        private UltraGroupBox grpInterClk;
        private UltraGroupBox grpDigitalFilter;
        private System.Windows.Forms.Label lblSmpClkUnit;
        private System.Windows.Forms.Label lblSampleClock;
        private UltraGroupBox grpInterrupt;
        private System.Windows.Forms.Label lblINTPriority;
        private UltraGroupBox grpInput;
        private System.Windows.Forms.Label lblLinkElc;
        /// <summary>
        /// Read-only display, written only by SetSampleClockStatus.
        /// </summary>
        private System.Windows.Forms.TextBox txtSampleClock;
        private ContentItem contentItem4;
        private ContentItem contentItem6;
        private ContentItem contentItem3;
        private ContentItem contentItem5;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        private ContentItem contentItem20;
        private ContentItem contentItem7;
        private ContentItem contentItem9;
        private ContentItem contentItem12;
        private ContentItem contentItem8;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private UltraGroupBox grpClearSource;
        private System.Windows.Forms.Label lblCounterClear;
        private ContentCombox cmbConClear;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem23;
        #endregion

        #endregion

        #region 构造函数
        public TmrgInput(string function)
        {
            this.InitializeComponent();
            // InitializeComponent sets chkTRGIOBInput.Checked before the handler is wired, so no
            // CheckedChanged fires for it. Without this line chkELC would start enabled while
            // TRGIOB input is on.
            this.chkELC.Enabled = !this.chkTRGIOBInput.Checked;
            // Keeps the function name given by the caller as the macro type.
            this.MacroType = function;
            // rdoclklist holds every internal clock radio and is scanned by SetSampleClockStatus.
            // A radio left out of this list is never used for the "countsource" frequency.
            this.rdoclklist = new System.Collections.Generic.List<System.Windows.Forms.RadioButton>()
            {
                rdoCLK0,rdoCLK1,rdoCLK2,rdoCLK3,rdoCLK4
            };

        }
        #endregion

        #region 虚方法

        /// <summary>
        /// 缺省值
        /// </summary>
        protected override void ShowDefaultCore()
        {
            //Mode
            this.rdoInterClk.Checked = true;
            // Selects the first clock pin item that is visible. If none is visible, the selection
            // is left unchanged.
            foreach (ContentItem item in this.cmbClockPin.AllContentItems)
            {
                if (item.Visible)
                {
                    this.cmbClockPin.SelectedAttach = item.Attach;
                    break;
                }
            }
            // Setting these radios raises their CheckedChanged handlers when the value changes, so
            // the clock group enablement and the sampling text are recomputed as a side effect.
            this.rdoCLK0.Checked = true;
            this.rdoExtClkRising.Checked = true;
            // "general" is the item that sets TRGIOR bit3=0, and the matching item for the D
            // register sets bit7=0.
            this.cmbTRGGRCRegFunc.SelectedAttach = "general";
            this.cmbTRGGRDRegFunc.SelectedAttach = "general";
            // The input is checked by default only when it has no pending error, so a pin already
            // reported as conflicting is not selected again.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkTRGIOAInput)))
            {
                // Each checkbox set here raises chkInputmn_CheckedandEnabledChanged if its value
                // changes, so the capture-source flags and the enablement of dependent controls
                // follow the defaults.
                this.chkTRGIOAInput.Checked = true;
            }
            this.cmbTRGIORAEdge.SelectedAttach = "rising";
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkTRGIOBInput)))
            {
                this.chkTRGIOBInput.Checked = true;
            }
            this.cmbTRGIORBEdge.SelectedAttach = "rising";
            // Clearing ELC after B input is set lets the handler re-enable chkTRGIOBInput, and B
            // input being checked keeps chkELC disabled.
            this.chkELC.Checked = false;
            this.chkTRGIOAFilter.Checked = false;
            this.chkTRGIOBFilter.Checked = false;
            // "32" selects the first sampling divisor item.
            this.cmbSampleClock.SelectedAttach = "32";
            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRB.Checked = true;
            this.chkIntOverflow.Checked =true;
            // Index 3 is the "low" priority item.
            this.cmbINTPriority.SelectedIndex = 3;

        }
        /// <summary>
        /// 检查其他情况
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            // Base validation runs first, and its failure is returned without the capture-source
            // check.
            if (base.CheckInputCore(canoutput))
            {

                // At least one capture source (TRGIOA input, TRGIOB input or ELC) must be active.
                // The flags mirror the checkboxes through chkInputmn_CheckedandEnabledChanged.
                if (interrupta == false && interruptb == false && interruptdelc == false)
                {
                    // canoutput only decides whether the message is shown. False is returned
                    // either way, so silent checks still fail.
                    if (canoutput)
                    {
                        MessageAttachData messageData = new MessageAttachData();
                        // The error template's "xxx" is replaced with the input group's caption,
                        // so the message names the group that needs a selection.
                        this.SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", canoutput).Replace("xxx", grpInput.Text), messageData);
                    }

                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagList = new TagCollection();
            // This interrupt condition also appears in GetReportCore, GetInuseExtendInt,
            // GetInuseExtendFun and SetInteruptStatus, and all copies must stay identical. The ELC
            // term reads chkINTTRGGRB because the ELC path shares the B capture interrupt. ELC and
            // TRGIOB input disable each other, so they are never both active.
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (interruptdelc && this.chkINTTRGGRB.Checked)
                || this.chkIntOverflow.Checked)
            {
                // The tag is added with a null value, and only its presence matters to the caller.
                tagList.Add("TMRG_INT", null);
            }
            return tagList;
        }

        /// <summary>
        /// 获取报告信息
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportInfoCollection = new ReportInfoCollection();
            // Rows are appended in panel order, so the report reads top to bottom like the form.
            GenerateReport(reportInfoCollection, grpClkSelect);
            // Only the clock branch in effect is reported. The external branch adds the chosen pin
            // before the edge group.
            if (this.rdoInterClk.Checked)
            {
                GenerateReport(reportInfoCollection, grpInterClk);
            }
            else if (this.rdoExtClk.Checked)
            {
                GenerateReport(reportInfoCollection, rdoExtClk.Text, string.Empty, cmbClockPin);
                GenerateReport(reportInfoCollection, grpExtClk); ;
            }
            // Row captions take the form "group (label)", so each register gets its own labelled
            // row under the shared group caption.
            GenerateReport(reportInfoCollection, grpRegFunction.Text + " (", lblTRGGRCRegFunc.Text + ")", cmbTRGGRCRegFunc);
            GenerateReport(reportInfoCollection, grpRegFunction.Text + " (", lblTRGGRDRegFunc.Text + ")", cmbTRGGRDRegFunc);
            // Edge rows appear only for inputs that are active. A checked-but-disabled control for
            // an inactive input is not reported.
            if (this.interrupta)
            {
                GenerateReport(reportInfoCollection, grpInput.Text + " (", chkTRGIOAInput.Text + ")", cmbTRGIORAEdge);
            }
            if (this.interruptb)
            {
                GenerateReport(reportInfoCollection, grpInput.Text + " (", chkTRGIOBInput.Text + ")", cmbTRGIORBEdge);
            }
            if (this.interruptdelc)
            {
                GenerateReport(reportInfoCollection, chkELC);
            }
            if (this.interrupta)
            {
                GenerateReport(reportInfoCollection, chkTRGIOAFilter);
            }
            if (this.interruptb)
            {
                GenerateReport(reportInfoCollection, chkTRGIOBFilter);
            }
            if ((this.interrupta && this.chkTRGIOAFilter.Checked) || (this.interruptb && this.chkTRGIOBFilter.Checked))
            {
                // The sampling row joins the divisor choice with the computed frequency and its
                // unit label, for example ",4000" followed by the unit text.
                GenerateReport(reportInfoCollection, lblSampleClock.Text, string.Empty, cmbSampleClock,
                    "," + txtSampleClock.Text, lblSmpClkUnit.Text);
            }
            if (this.interrupta)
            {
                GenerateReport(reportInfoCollection, chkINTTRGGRA);
            }
            if (this.interruptb)
            {
                GenerateReport(reportInfoCollection, chkINTTRGGRB);
            }
            // Overflow interrupt is always reported because it does not depend on any capture
            // source.
            GenerateReport(reportInfoCollection, chkIntOverflow);
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked)
                || (interruptdelc && this.chkINTTRGGRB.Checked) || (this.chkIntOverflow.Checked))
            {
                GenerateReport(reportInfoCollection, lblINTPriority.Text, string.Empty, cmbINTPriority);
            }
            return reportInfoCollection;
        }
        protected override IntCollection GetInuseExtendInt()
        {
            IntCollection intCollection = new IntCollection();
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (interruptdelc && this.chkINTTRGGRB.Checked)
                || this.chkIntOverflow.Checked)
            {
                intCollection.Add("INTTRG");
                // Registers tmb0_interrupt as the default handler name for INTTRG.
                // GetInuseExtendFun returns the same name, so the two must change together.
                InterruptService.SetInterruptFunctionDefaultName("INTTRG", "tmb0_interrupt", this.RelatedProject);
            }
            return intCollection;
        }
        /// <summary>
        /// 获得该模块的全部中断集合（在通过Code Analyzer检测中断相关问题的时候，必须使用此方法。
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            // Returns the interrupt regardless of what is selected, so interrupt checks see every
            // interrupt this module can raise.
            IntCollection intCollection = new IntCollection();
            intCollection.Add("INTTRG");
            return intCollection;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funCollection = new FunCollection();
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (interruptdelc && this.chkINTTRGGRB.Checked)
                || this.chkIntOverflow.Checked)
            {
                // Must match the default handler name set for INTTRG in GetInuseExtendInt.
                funCollection.Add("tmb0_interrupt");
            }

            return funCollection;
        }

        /// <summary>
        /// 设置扩展信息
        /// </summary>
        /// <param name="globalvars">来自soft的全局设置</param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base settings are applied first, and the pin and ELC checks below then adjust
            // this panel.
            base.SetExtendInfo(globalvars);
            ContentItem pinitem1 = this.cmbClockPin.GetItem("TBCLK0");
            ContentItem pinitem2 = this.cmbClockPin.GetItem("TBCLK1");
            // If both TBCLK0 and TBCLK1 are taken as inputs elsewhere, no external clock pin is
            // usable. The combo is flagged, reset to the first item, and the external-clock radio
            // is marked as conflicting. Otherwise that conflict mark is cleared.
            if((pinitem1.MutexType & MutexType.PinMutex) == MutexType.PinMutex  && (pinitem2.MutexType & MutexType.PinMutex) == MutexType.PinMutex )
            {
                this.ErrorProviderManager.SetError(cmbClockPin, string.Empty, ErrorProviderType.Conflict);
                // The combo is reset to the first item so that a conflicting selection is not left
                // in place.
                this.cmbClockPin.SelectedIndex = 0;
                this.SetControlPinConflict(rdoExtClk, "TBCLK0,TBCLK1");
               
            }
            else
            {
                this.SetControlPinConflict(rdoExtClk, string.Empty);
            }
            // globalvars must contain "ELC_TMRG", or the indexer throws. The link label is shown
            // only when ELC is checked and this value is the string "false".
            elclinkTMRG0 = globalvars["ELC_TMRG"];
            //如果硬连线到TMRG0，不再显示
            lblLinkElc.Visible = chkELC.Checked && elclinkTMRG0 == "false";
            // Recomputed here because fclk may have changed with the global settings.
            SetSampleClockStatus();
        }

        protected override void GetExtendInfoCore()
        {

            // Pin directions are written only while the panel is enabled and hosted. A null pin
            // state means the device does not have that pin, so it is skipped.
            if ((!this.Enabled) || this.Parent == null)
            {
                return;
            }

            PinState item = PinService.GetPinState("TBIO0", this.RelatedProject);
            if (item != null)
            {
                if (this.InUse)
                {
                    // TBIO0 becomes an input only while the panel is in use and TRGIOA capture is
                    // selected. In every other case it returns to the project's default direction.
                    if (this.interrupta && this.chkTRGIOAInput.Checked == true)
                    {
                        item.PinInOut = PinIO.In;
                    }
                    else
                    {
                        item.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    item.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                }
            }

            // The same item variable is reused for the second pin lookup.
            item = PinService.GetPinState("TBIO1", this.RelatedProject);
            if (item != null)
            {
                if (this.InUse)
                {
                    // Same rule for TBIO1, driven by TRGIOB capture.
                    if (this.interruptb && this.chkTRGIOBInput.Checked == true)
                    {
                        item.PinInOut = PinIO.In;
                        return;
                    }
                    else
                    {
                        item.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                        return;  
                    }
                }
                else
                {
                    item.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                }

            }
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection rsc = new RegisterSetCollection();
            // TRGCNTC is always emitted with value 0 while the module is in use.
            rsc.Add("TRGCNTC",0,RelatedProject);

            return rsc;
        }

        #endregion
        #region 方法

        private void SetInteruptStatus()
        {
            // Combo and label share one enabled state. chkINTTRGGRA counts only while interrupta
            // is true, and chkINTTRGGRB counts when either B input or ELC is active.
            this.cmbINTPriority.Enabled = this.lblINTPriority.Enabled =( (this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked)
                || (interruptdelc && this.chkINTTRGGRB.Checked)  || (this.chkIntOverflow.Checked));
        }

        private void SetFilterStatus()
        {
            // The sampling controls are enabled only when an active input has its filter checked.
            // Line 229 reports the sampling clock under the same condition.
            lblSmpClkUnit.Enabled = this.cmbSampleClock.Enabled = lblSampleClock.Enabled = this.txtSampleClock.Enabled =(this.interrupta && this.chkTRGIOAFilter.Checked)
                || (this.interruptb && this.chkTRGIOBFilter.Checked);
        }

        private void SetSampleClockStatus()
        {
            // With no selected item, the text is left as it was.
            if (cmbSampleClock.SelectedItem != null)
            {
                double val;
                // With "countsource" the filter samples at the count clock. An external clock has
                // no known frequency here, so the text is cleared instead of showing a value.
                if (cmbSampleClock.SelectedAttach.ToString().Contains("countsource"))
                {
                    if (rdoExtClk.Checked)
                    {
                        txtSampleClock.Text = string.Empty;
                        return;
                    }
                    //否则，去选中的时钟
                    foreach (RadioButton item in this.rdoclklist)
                    {
                        if (item.Checked)
                        {
                            val = GetClockFromRdo(item);
                            // "0.####" prints up to four decimals with no trailing zeros, and
                            // InvariantCulture keeps '.' as the separator. For example, 2500
                            // prints as "2500" and 312.5 as "312.5".
                            txtSampleClock.Text = val.ToString("0.####", CultureService.Service.InvariantCulture);
                            break;
                        }
                    }
                }
                else
                {
                    // Sampling frequency is fclk * 1000 divided by the numeric Attach of the
                    // selected item ("32", "8" or "1"). For example, fclk = 32 with "8" selected
                    // gives 32 * 1000 / 8 = 4000, shown as "4000". Any Attach that neither
                    // contains "countsource" nor parses as a number makes double.Parse throw.
                    val = fclk * 1000 / (double.Parse(cmbSampleClock.SelectedAttach.ToString(), CultureService.Service.InvariantCulture));
                    txtSampleClock.Text = val.ToString("0.####", CultureService.Service.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// 获取选项描述的时钟频率
        /// </summary>
        /// <param name="rdo">单选框，比较其内容以获取正确时钟值</param>
        /// <returns>返回转换过后的时钟频率值</returns>
        private double GetClockFromRdo(RadioButton rdo)
        {
            // Maps the radio caption to a divided fclk. An unmatched caption falls back to
            // undivided fclk. The result is scaled by 1000, so fclk = 20 with "fCLK/2^3" gives 20
            // / 8 * 1000 = 2500.
            double clk = -1;
            // The captions come from resources.ApplyResources in InitializeComponent. A caption
            // that is not matched exactly falls to the default case, so fCLK/2^5 with fclk = 32
            // gives 32 / 32 * 1000 = 1000 only if the text matches.
            switch (rdo.Text.ToString())
            {
                case "fCLK":
                    clk = fclk;
                    break;
                case "fCLK/2":
                    clk = fclk / 2;
                    break;
                case "fCLK/2^2":
                    clk = fclk / Math.Pow(2, 2);
                    break;
                case "fCLK/2^3":
                    clk = fclk / Math.Pow(2, 3);
                    break;
                case "fCLK/2^5":
                    clk = fclk / Math.Pow(2, 5);
                    break;
                default:
                    clk = fclk;
                    break;
            }

            return clk * 1000;
        }

        #endregion

        #region 事件
        /// <summary>
        /// 内部时钟和外部时钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoClock_CheckedChanged(object sender, System.EventArgs e)
        {
            // rdoExtClk has no handler of its own. Because both radios share grpClkSelect,
            // switching either one changes rdoInterClk and runs this method.
            this.cmbClockPin.Enabled = !this.rdoInterClk.Checked;
            this.grpInterClk.Enabled = this.rdoInterClk.Checked;
            this.grpExtClk.Enabled = !this.rdoInterClk.Checked;
            // The "countsource" sampling text depends on whether the external clock is chosen, so
            // it is recomputed here.
            SetSampleClockStatus();
        }

        /// <summary>
        /// 输入部分的所有checkbox改变状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkInputmn_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            // Only the three input checkboxes are wired here. A non-CheckBox sender skips the
            // switch but still refreshes the interrupt state.
            CheckBox chk = sender as CheckBox;
            if (chk != null)
            {
                // The switch matches the Name strings assigned in InitializeComponent, so renaming
                // a control without updating its case breaks the flag updates.
                switch (chk.Name)
                {
                    case "chkTRGIOAInput":
                        // The flag is set before the Enabled changes below, because those raise
                        // EnabledChanged on the filter and interrupt checkboxes, whose handlers
                        // read interrupta.
                        this.interrupta = this.chkTRGIOAInput.Checked;
                        // Clearing TRGIOA input disables its filter, its capture interrupt and its
                        // edge selection. The interrupt condition also ignores chkINTTRGGRA while
                        // interrupta is false.
                        this.chkTRGIOAFilter.Enabled = this.chkINTTRGGRA.Enabled = this.cmbTRGIORAEdge.Enabled = this.chkTRGIOAInput.Checked;
                        break;
                    case "chkTRGIOBInput":
                        // As with A, the flag is updated first so that the EnabledChanged handlers
                        // triggered on the next lines see the new value.
                        this.interruptb = this.chkTRGIOBInput.Checked;
                        this.chkTRGIOBFilter.Enabled = this.cmbTRGIORBEdge.Enabled = this.chkTRGIOBInput.Checked;
                        // The B capture interrupt stays available while either TRGIOB input or ELC
                        // feeds the B register.
                        this.chkINTTRGGRB.Enabled = this.chkTRGIOBInput.Checked || this.chkELC.Checked;
                        // ELC is selectable only while TRGIOB input is off, and line 488 applies
                        // the reverse rule. This keeps the two sources exclusive.
                        this.chkELC.Enabled = !this.chkTRGIOBInput.Checked;
                        break;
                    case "chkELC":
                        // Disabling chkTRGIOBInput does not clear its Checked state, so interruptb
                        // is not changed here.
                        this.interruptdelc = this.chkELC.Checked;
                        this.chkTRGIOBInput.Enabled = !this.chkELC.Checked;
                        this.chkINTTRGGRB.Enabled = this.chkTRGIOBInput.Checked || this.chkELC.Checked;
                        //如果硬连线到TMRG0，不再显示
                        lblLinkElc.Visible = chkELC.Checked && elclinkTMRG0 == "false";
                        break;
                    default:
                        break;
                }
            }

            // Runs for every sender because any input change can alter whether an interrupt is in
            // use.
            SetInteruptStatus();
        }
        
        /// <summary>
        /// 与中断相关的所有复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both CheckedChanged and EnabledChanged of the three interrupt checkboxes.
            SetInteruptStatus();
        }

        private void ChkFilter_CheckedChanged(object sender, EventArgs s)
        {
            // Wired to CheckedChanged and EnabledChanged of both filter checkboxes, so an input
            // being toggled on or off also refreshes the sampling controls.
            SetFilterStatus();
        }

        /// <summary>
        /// 选项改变时更改位数时的时钟频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSampleClock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A divisor change alters the displayed sampling frequency.
            SetSampleClockStatus();
        }

        /// <summary>
        /// 选项改变时更改周期时的时钟频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>          
        private void rdoClk_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the radio that is cleared and the one that is set.
            // Acting only on the checked one recomputes the value once per change.
            if ((sender as RadioButton).Checked)
            {
                // The `as` cast assumes only RadioButtons are wired to this handler, which
                // InitializeComponent does for all five clock radios.
                SetSampleClockStatus();
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Each ContentItem's Attach is the string the code compares
        /// through SelectedAttach ("general", "rising", "32", "countsource", "TBCLK0", "TBCLK1"),
        /// and its RegisterBitsString gives the register bits for that choice. Checked defaults
        /// (rdoInterClk, rdoCLK0, both inputs, all interrupts) are assigned before their handlers
        /// are attached, so no events fire during construction. The capture-source checkboxes carry
        /// the tags TMRG_TRGIOA_USE, TMRG_TRGIOB_USE and TMRG_ELC_USE, and the inputs are bound to
        /// pins TBIO0 and TBIO1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrgInput));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpRegFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRGGRDRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRGGRCRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRGGRDRegFunc = new System.Windows.Forms.Label();
            this.lblTRGGRCRegFunc = new System.Windows.Forms.Label();
            this.grpExtClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoExtClkBoth = new System.Windows.Forms.RadioButton();
            this.rdoExtClkRising = new System.Windows.Forms.RadioButton();
            this.rdoExtClkFalling = new System.Windows.Forms.RadioButton();
            this.grpClkSelect = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbClockPin = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoInterClk = new System.Windows.Forms.RadioButton();
            this.rdoExtClk = new System.Windows.Forms.RadioButton();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoCLK4 = new System.Windows.Forms.RadioButton();
            this.rdoCLK3 = new System.Windows.Forms.RadioButton();
            this.rdoCLK1 = new System.Windows.Forms.RadioButton();
            this.rdoCLK0 = new System.Windows.Forms.RadioButton();
            this.rdoCLK2 = new System.Windows.Forms.RadioButton();
            this.grpDigitalFilter = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtSampleClock = new System.Windows.Forms.TextBox();
            this.cmbSampleClock = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblSmpClkUnit = new System.Windows.Forms.Label();
            this.chkTRGIOBFilter = new System.Windows.Forms.CheckBox();
            this.chkTRGIOAFilter = new System.Windows.Forms.CheckBox();
            this.lblSampleClock = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkIntOverflow = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRA = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRGIORAEdge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRGIORBEdge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.chkELC = new System.Windows.Forms.CheckBox();
            this.chkTRGIOBInput = new System.Windows.Forms.CheckBox();
            this.chkTRGIOAInput = new System.Windows.Forms.CheckBox();
            this.grpClearSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConClear = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounterClear = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegFunction)).BeginInit();
            this.grpRegFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRDRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRCRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).BeginInit();
            this.grpExtClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).BeginInit();
            this.grpClkSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDigitalFilter)).BeginInit();
            this.grpDigitalFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORAEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORBEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).BeginInit();
            this.grpClearSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).BeginInit();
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
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.grpRegFunction, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.grpExtClk, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpClkSelect, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpInterClk, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpDigitalFilter, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.grpInterrupt, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.grpInput, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.grpClearSource, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel2, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel2, "");
            // 
            // grpRegFunction
            // 
            this.grpRegFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpRegFunction.Controls.Add(this.cmbTRGGRDRegFunc);
            this.grpRegFunction.Controls.Add(this.cmbTRGGRCRegFunc);
            this.grpRegFunction.Controls.Add(this.lblTRGGRDRegFunc);
            this.grpRegFunction.Controls.Add(this.lblTRGGRCRegFunc);
            resources.ApplyResources(this.grpRegFunction, "grpRegFunction");
            this.grpRegFunction.Name = "grpRegFunction";
            this.CGResource.SetRegisterBitsString(this.grpRegFunction, "");
            this.CGResource.SetSettingName(this.grpRegFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpRegFunction, "");
            // 
            // cmbTRGGRDRegFunc
            // 
            this.cmbTRGGRDRegFunc.ContainerMacro = this;
            this.cmbTRGGRDRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGGRDRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRDRegFunc.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem6});
            this.cmbTRGGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRDRegFunc, "cmbTRGGRDRegFunc");
            this.cmbTRGGRDRegFunc.Name = "cmbTRGGRDRegFunc";
            this.cmbTRGGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRDRegFunc, "Name=TRGIOR,bit7=0 | Name=TRGIOR,bit7=1");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "general";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem4.RegisterBitsString = "Name=TRGIOR,bit7=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "buffer";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem6.RegisterBitsString = "Name=TRGIOR,bit7=1";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // cmbTRGGRCRegFunc
            // 
            this.cmbTRGGRCRegFunc.ContainerMacro = this;
            this.cmbTRGGRCRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGGRCRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRCRegFunc.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem5});
            this.cmbTRGGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRCRegFunc, "cmbTRGGRCRegFunc");
            this.cmbTRGGRCRegFunc.Name = "cmbTRGGRCRegFunc";
            this.cmbTRGGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRCRegFunc, "Name=TRGIOR,bit3=0 | Name=TRGIOR,bit3=1");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "general";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRGGRCRegFunc;
            this.contentItem3.RegisterBitsString = "Name=TRGIOR,bit3=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "buffer";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRGGRCRegFunc;
            this.contentItem5.RegisterBitsString = "Name=TRGIOR,bit3=1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // lblTRGGRDRegFunc
            // 
            resources.ApplyResources(this.lblTRGGRDRegFunc, "lblTRGGRDRegFunc");
            this.lblTRGGRDRegFunc.Name = "lblTRGGRDRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRDRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRGGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRDRegFunc, "");
            // 
            // lblTRGGRCRegFunc
            // 
            resources.ApplyResources(this.lblTRGGRCRegFunc, "lblTRGGRCRegFunc");
            this.lblTRGGRCRegFunc.Name = "lblTRGGRCRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRCRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRGGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRCRegFunc, "");
            // 
            // grpExtClk
            // 
            this.grpExtClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpExtClk.Controls.Add(this.rdoExtClkBoth);
            this.grpExtClk.Controls.Add(this.rdoExtClkRising);
            this.grpExtClk.Controls.Add(this.rdoExtClkFalling);
            resources.ApplyResources(this.grpExtClk, "grpExtClk");
            this.grpExtClk.Name = "grpExtClk";
            this.CGResource.SetRegisterBitsString(this.grpExtClk, "");
            this.CGResource.SetSettingName(this.grpExtClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpExtClk, "");
            // 
            // rdoExtClkBoth
            // 
            resources.ApplyResources(this.rdoExtClkBoth, "rdoExtClkBoth");
            this.rdoExtClkBoth.Name = "rdoExtClkBoth";
            this.CGResource.SetRegisterBitsString(this.rdoExtClkBoth, "Name=TRGCR,bit3=0,bit4=1");
            this.CGResource.SetSettingName(this.rdoExtClkBoth, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkBoth, "");
            this.rdoExtClkBoth.UseVisualStyleBackColor = true;
            // 
            // rdoExtClkRising
            // 
            resources.ApplyResources(this.rdoExtClkRising, "rdoExtClkRising");
            this.rdoExtClkRising.Checked = true;
            this.rdoExtClkRising.Name = "rdoExtClkRising";
            this.rdoExtClkRising.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoExtClkRising, "Name=TRGCR,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoExtClkRising, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkRising, "");
            this.rdoExtClkRising.UseVisualStyleBackColor = true;
            // 
            // rdoExtClkFalling
            // 
            resources.ApplyResources(this.rdoExtClkFalling, "rdoExtClkFalling");
            this.rdoExtClkFalling.Name = "rdoExtClkFalling";
            this.CGResource.SetRegisterBitsString(this.rdoExtClkFalling, "Name=TRGCR,bit3=1,bit4=0");
            this.CGResource.SetSettingName(this.rdoExtClkFalling, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkFalling, "");
            this.rdoExtClkFalling.UseVisualStyleBackColor = true;
            // 
            // grpClkSelect
            // 
            this.grpClkSelect.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpClkSelect.Controls.Add(this.cmbClockPin);
            this.grpClkSelect.Controls.Add(this.rdoInterClk);
            this.grpClkSelect.Controls.Add(this.rdoExtClk);
            resources.ApplyResources(this.grpClkSelect, "grpClkSelect");
            this.grpClkSelect.Name = "grpClkSelect";
            this.CGResource.SetRegisterBitsString(this.grpClkSelect, "");
            this.CGResource.SetSettingName(this.grpClkSelect, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClkSelect, "");
            // 
            // cmbClockPin
            // 
            this.cmbClockPin.ContainerMacro = this;
            this.cmbClockPin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClockPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbClockPin, "cmbClockPin");
            this.cmbClockPin.ErrorDisplayControl = null;
            this.cmbClockPin.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbClockPin.LastItem = null;
            this.cmbClockPin.Name = "cmbClockPin";
            this.cmbClockPin.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbClockPin, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbClockPin, "Name=TRGCR,bit0=1,bit1=0,bit2=1 | Name=TRGCR,bit0=1,bit1=1,bit2=1");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "TBCLK0";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbClockPin;
            this.contentItem1.Pin = "TBCLK0";
            this.contentItem1.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=0,bit2=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "TBCLK1";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbClockPin;
            this.contentItem2.Pin = "TBCLK1";
            this.contentItem2.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=1,bit2=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // rdoInterClk
            // 
            resources.ApplyResources(this.rdoInterClk, "rdoInterClk");
            this.rdoInterClk.Checked = true;
            this.rdoInterClk.Name = "rdoInterClk";
            this.rdoInterClk.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoInterClk, "");
            this.CGResource.SetSettingName(this.rdoInterClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInterClk, "");
            this.rdoInterClk.UseVisualStyleBackColor = true;
            this.rdoInterClk.CheckedChanged += new System.EventHandler(this.rdoClock_CheckedChanged);
            // 
            // rdoExtClk
            // 
            resources.ApplyResources(this.rdoExtClk, "rdoExtClk");
            this.rdoExtClk.Name = "rdoExtClk";
            this.CGResource.SetRegisterBitsString(this.rdoExtClk, "");
            this.CGResource.SetSettingName(this.rdoExtClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClk, "");
            this.rdoExtClk.UseVisualStyleBackColor = true;
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpInterClk.Controls.Add(this.rdoCLK4);
            this.grpInterClk.Controls.Add(this.rdoCLK3);
            this.grpInterClk.Controls.Add(this.rdoCLK1);
            this.grpInterClk.Controls.Add(this.rdoCLK0);
            this.grpInterClk.Controls.Add(this.rdoCLK2);
            resources.ApplyResources(this.grpInterClk, "grpInterClk");
            this.grpInterClk.Name = "grpInterClk";
            this.CGResource.SetRegisterBitsString(this.grpInterClk, "");
            this.CGResource.SetSettingName(this.grpInterClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterClk, "");
            // 
            // rdoCLK4
            // 
            resources.ApplyResources(this.rdoCLK4, "rdoCLK4");
            this.rdoCLK4.Name = "rdoCLK4";
            this.CGResource.SetRegisterBitsString(this.rdoCLK4, "Name=TRGCR,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdoCLK4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK4, "");
            this.rdoCLK4.UseVisualStyleBackColor = true;
            this.rdoCLK4.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdoCLK3
            // 
            resources.ApplyResources(this.rdoCLK3, "rdoCLK3");
            this.rdoCLK3.Name = "rdoCLK3";
            this.CGResource.SetRegisterBitsString(this.rdoCLK3, "Name=TRGCR,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK3, "");
            this.rdoCLK3.UseVisualStyleBackColor = true;
            this.rdoCLK3.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdoCLK1
            // 
            resources.ApplyResources(this.rdoCLK1, "rdoCLK1");
            this.rdoCLK1.Name = "rdoCLK1";
            this.CGResource.SetRegisterBitsString(this.rdoCLK1, "Name=TRGCR,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK1, "");
            this.rdoCLK1.UseVisualStyleBackColor = true;
            this.rdoCLK1.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdoCLK0
            // 
            resources.ApplyResources(this.rdoCLK0, "rdoCLK0");
            this.rdoCLK0.Checked = true;
            this.rdoCLK0.Name = "rdoCLK0";
            this.rdoCLK0.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoCLK0, "Name=TRGCR,bit0=0,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK0, "");
            this.rdoCLK0.UseVisualStyleBackColor = true;
            this.rdoCLK0.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdoCLK2
            // 
            resources.ApplyResources(this.rdoCLK2, "rdoCLK2");
            this.rdoCLK2.Name = "rdoCLK2";
            this.CGResource.SetRegisterBitsString(this.rdoCLK2, "Name=TRGCR,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK2, "");
            this.rdoCLK2.UseVisualStyleBackColor = true;
            this.rdoCLK2.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // grpDigitalFilter
            // 
            this.grpDigitalFilter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpDigitalFilter.Controls.Add(this.txtSampleClock);
            this.grpDigitalFilter.Controls.Add(this.cmbSampleClock);
            this.grpDigitalFilter.Controls.Add(this.lblSmpClkUnit);
            this.grpDigitalFilter.Controls.Add(this.chkTRGIOBFilter);
            this.grpDigitalFilter.Controls.Add(this.chkTRGIOAFilter);
            this.grpDigitalFilter.Controls.Add(this.lblSampleClock);
            resources.ApplyResources(this.grpDigitalFilter, "grpDigitalFilter");
            this.grpDigitalFilter.Name = "grpDigitalFilter";
            this.CGResource.SetRegisterBitsString(this.grpDigitalFilter, "");
            this.CGResource.SetSettingName(this.grpDigitalFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpDigitalFilter, "");
            // 
            // txtSampleClock
            // 
            resources.ApplyResources(this.txtSampleClock, "txtSampleClock");
            this.TextBoxManager.SetErrorDisplayControl(this.txtSampleClock, null);
            this.txtSampleClock.Name = "txtSampleClock";
            this.txtSampleClock.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtSampleClock, "");
            this.CGResource.SetSettingName(this.txtSampleClock, "");
            this.TextBoxManager.SetTextBoxType(this.txtSampleClock, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Normal);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtSampleClock, "");
            // 
            // cmbSampleClock
            // 
            this.cmbSampleClock.ContainerMacro = this;
            this.cmbSampleClock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSampleClock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSampleClock, "cmbSampleClock");
            this.cmbSampleClock.ErrorDisplayControl = null;
            this.cmbSampleClock.Items.AddRange(new object[] {
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16});
            this.cmbSampleClock.LastItem = null;
            this.cmbSampleClock.Name = "cmbSampleClock";
            this.cmbSampleClock.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSampleClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSampleClock, "Name=TRGMR,bit4=0,bit5=0 | Name=TRGMR,bit4=1,bit5=0 | Name=TRGMR,bit4=0,bit5=1 | N" +
                    "ame=TRGMR,bit4=1,bit5=1");
            this.cmbSampleClock.SelectedIndexChanged += new System.EventHandler(this.cmbSampleClock_SelectedIndexChanged);
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "32";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem13.RegisterBitsString = "Name=TRGMR,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "8";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem14.RegisterBitsString = "Name=TRGMR,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "1";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem15.RegisterBitsString = "Name=TRGMR,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "countsource";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem16.RegisterBitsString = "Name=TRGMR,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // lblSmpClkUnit
            // 
            resources.ApplyResources(this.lblSmpClkUnit, "lblSmpClkUnit");
            this.lblSmpClkUnit.Name = "lblSmpClkUnit";
            this.CGResource.SetRegisterBitsString(this.lblSmpClkUnit, "");
            this.CGResource.SetSettingName(this.lblSmpClkUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSmpClkUnit, "");
            // 
            // chkTRGIOBFilter
            // 
            resources.ApplyResources(this.chkTRGIOBFilter, "chkTRGIOBFilter");
            this.chkTRGIOBFilter.Name = "chkTRGIOBFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRGIOBFilter, "Name=TRGMR,bit3=1");
            this.CGResource.SetSettingName(this.chkTRGIOBFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGIOBFilter, "");
            this.chkTRGIOBFilter.UseVisualStyleBackColor = true;
            this.chkTRGIOBFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRGIOBFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // chkTRGIOAFilter
            // 
            resources.ApplyResources(this.chkTRGIOAFilter, "chkTRGIOAFilter");
            this.chkTRGIOAFilter.Name = "chkTRGIOAFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRGIOAFilter, "Name=TRGMR,bit2=1");
            this.CGResource.SetSettingName(this.chkTRGIOAFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGIOAFilter, "");
            this.chkTRGIOAFilter.UseVisualStyleBackColor = true;
            this.chkTRGIOAFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRGIOAFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // lblSampleClock
            // 
            resources.ApplyResources(this.lblSampleClock, "lblSampleClock");
            this.lblSampleClock.Name = "lblSampleClock";
            this.CGResource.SetRegisterBitsString(this.lblSampleClock, "");
            this.CGResource.SetSettingName(this.lblSampleClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSampleClock, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkIntOverflow);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRB);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRA);
            this.grpInterrupt.Controls.Add(this.lblINTPriority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // cmbINTPriority
            // 
            this.cmbINTPriority.ContainerMacro = this;
            this.cmbINTPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTPriority.ErrorDisplayControl = null;
            this.cmbINTPriority.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem18,
            this.contentItem19,
            this.contentItem20});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=0 | Name" +
                    "=TRGPR0,bitvalue=1 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0 | Name=TRGP" +
                    "R1,bitvalue=1 | Name=TRGPR0,bitvalue=1");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "high";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem17.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "level1";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem18.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "level2";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem19.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "low";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem20.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // chkIntOverflow
            // 
            resources.ApplyResources(this.chkIntOverflow, "chkIntOverflow");
            this.chkIntOverflow.Checked = true;
            this.chkIntOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIntOverflow.Name = "chkIntOverflow";
            this.CGResource.SetRegisterBitsString(this.chkIntOverflow, "Name=TRGOVIE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkIntOverflow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkIntOverflow, "");
            this.chkIntOverflow.UseVisualStyleBackColor = true;
            this.chkIntOverflow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkIntOverflow.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRB
            // 
            resources.ApplyResources(this.chkINTTRGGRB, "chkINTTRGGRB");
            this.chkINTTRGGRB.Checked = true;
            this.chkINTTRGGRB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRB.Name = "chkINTTRGGRB";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRB, "Name=TRGIMIEB,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRB, "");
            this.chkINTTRGGRB.UseVisualStyleBackColor = true;
            this.chkINTTRGGRB.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRGGRB.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRA
            // 
            resources.ApplyResources(this.chkINTTRGGRA, "chkINTTRGGRA");
            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRA.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkINTTRGGRA.Name = "chkINTTRGGRA";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRA, "Name=TRGIMIEA,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRA, "");
            this.chkINTTRGGRA.UseVisualStyleBackColor = true;
            this.chkINTTRGGRA.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRGGRA.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // grpInput
            // 
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpInput.Controls.Add(this.cmbTRGIORAEdge);
            this.grpInput.Controls.Add(this.cmbTRGIORBEdge);
            this.grpInput.Controls.Add(this.lblLinkElc);
            this.grpInput.Controls.Add(this.chkELC);
            this.grpInput.Controls.Add(this.chkTRGIOBInput);
            this.grpInput.Controls.Add(this.chkTRGIOAInput);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // cmbTRGIORAEdge
            // 
            this.cmbTRGIORAEdge.ContainerMacro = this;
            this.cmbTRGIORAEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGIORAEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGIORAEdge.ErrorDisplayControl = null;
            this.cmbTRGIORAEdge.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem9,
            this.contentItem12});
            this.cmbTRGIORAEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRGIORAEdge, "cmbTRGIORAEdge");
            this.cmbTRGIORAEdge.Name = "cmbTRGIORAEdge";
            this.cmbTRGIORAEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGIORAEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGIORAEdge, "Name=TRGIOR,bit0=0,bit1=0 | Name=TRGIOR,bit0=1,bit1=0 | Name=TRGIOR,bit0=0,bit1=1");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "rising";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem7.RegisterBitsString = "Name=TRGIOR,bit0=0,bit1=0";
            this.contentItem7.Tag = "TMRG_TRGGRA_EDGE=_00_TMRG_TRGGRA_CAPRISING_CMPDISABLE";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "falling";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem9.RegisterBitsString = "Name=TRGIOR,bit0=1,bit1=0";
            this.contentItem9.Tag = "TMRG_TRGGRA_EDGE=_01_TMRG_TRGGRA_CAPFALLING_CMPLOW";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "both";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem12.RegisterBitsString = "Name=TRGIOR,bit0=0,bit1=1";
            this.contentItem12.Tag = "TMRG_TRGGRA_EDGE=_02_TMRG_TRGGRA_CAPBOTH_CMPHIGH";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // cmbTRGIORBEdge
            // 
            this.cmbTRGIORBEdge.ContainerMacro = this;
            this.cmbTRGIORBEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGIORBEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGIORBEdge.ErrorDisplayControl = null;
            this.cmbTRGIORBEdge.Items.AddRange(new object[] {
            this.contentItem8,
            this.contentItem10,
            this.contentItem11});
            this.cmbTRGIORBEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRGIORBEdge, "cmbTRGIORBEdge");
            this.cmbTRGIORBEdge.Name = "cmbTRGIORBEdge";
            this.cmbTRGIORBEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGIORBEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGIORBEdge, "Name=TRGIOR,bit4=0,bit5=0 | Name=TRGIOR,bit4=1,bit5=0 | Name=TRGIOR,bit4=0,bit5=1");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "rising";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem8.RegisterBitsString = "Name=TRGIOR,bit4=0,bit5=0";
            this.contentItem8.Tag = "TMRG_TRGGRB_EDGE=_00_TMRG_TRGGRB_CAPRISING_CMPDISABLE";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "falling";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem10.RegisterBitsString = "Name=TRGIOR,bit4=1,bit5=0";
            this.contentItem10.Tag = "TMRG_TRGGRB_EDGE=_10_TMRG_TRGGRB_CAPFALLING_CMPLOW";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "both";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem11.RegisterBitsString = "Name=TRGIOR,bit4=0,bit5=1";
            this.contentItem11.Tag = "TMRG_TRGGRB_EDGE=_20_TMRG_TRGGRB_CAPBOTH_CMPHIGH";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // lblLinkElc
            // 
            resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
            this.lblLinkElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLinkElc.Name = "lblLinkElc";
            this.CGResource.SetRegisterBitsString(this.lblLinkElc, "");
            this.CGResource.SetSettingName(this.lblLinkElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");
            // 
            // chkELC
            // 
            resources.ApplyResources(this.chkELC, "chkELC");
            this.chkELC.Name = "chkELC";
            this.CGResource.SetRegisterBitsString(this.chkELC, "Name=TRGMR,bit6=1 | Name=TRGIOR,bit6=1");
            this.CGResource.SetSettingName(this.chkELC, "");
            this.CGResource.SetTag(this.chkELC, "TMRG_ELC_USE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkELC, "");
            this.chkELC.UseVisualStyleBackColor = true;
            this.chkELC.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRGIOBInput
            // 
            resources.ApplyResources(this.chkTRGIOBInput, "chkTRGIOBInput");
            this.chkTRGIOBInput.Checked = true;
            this.chkTRGIOBInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRGIOBInput.Name = "chkTRGIOBInput";
            this.CGResource.SetPin(this.chkTRGIOBInput, "TBIO1");
            this.CGResource.SetRegisterBitsString(this.chkTRGIOBInput, "Name=TRGMR,bit6=0 | Name=TRGIOR,bit6=1");
            this.CGResource.SetSettingName(this.chkTRGIOBInput, "");
            this.CGResource.SetTag(this.chkTRGIOBInput, "TMRG_TRGIOB_USE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGIOBInput, "");
            this.chkTRGIOBInput.UseVisualStyleBackColor = true;
            this.chkTRGIOBInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRGIOAInput
            // 
            resources.ApplyResources(this.chkTRGIOAInput, "chkTRGIOAInput");
            this.chkTRGIOAInput.Checked = true;
            this.chkTRGIOAInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRGIOAInput.Name = "chkTRGIOAInput";
            this.CGResource.SetPin(this.chkTRGIOAInput, "TBIO0");
            this.CGResource.SetRegisterBitsString(this.chkTRGIOAInput, "Name=TRGIOR,bit2=1");
            this.CGResource.SetSettingName(this.chkTRGIOAInput, "");
            this.CGResource.SetTag(this.chkTRGIOAInput, "TMRG_TRGIOA_USE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGIOAInput, "");
            this.chkTRGIOAInput.UseVisualStyleBackColor = true;
            this.chkTRGIOAInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // grpClearSource
            // 
            this.grpClearSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftBorder;
            this.grpClearSource.Controls.Add(this.cmbConClear);
            this.grpClearSource.Controls.Add(this.lblCounterClear);
            resources.ApplyResources(this.grpClearSource, "grpClearSource");
            this.grpClearSource.Name = "grpClearSource";
            this.CGResource.SetRegisterBitsString(this.grpClearSource, "");
            this.CGResource.SetSettingName(this.grpClearSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClearSource, "");
            // 
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] {
            this.contentItem21,
            this.contentItem22,
            this.contentItem23});
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, "Name=TRGCR,bit5=0,bit6=0 | Name=TRGCR,bit5=1,bit6=0 | Name=TRGCR,bit5=0,bit6=1");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "disable";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbConClear;
            this.contentItem21.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=0";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "bytrggra";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbConClear;
            this.contentItem22.RegisterBitsString = "Name=TRGCR,bit5=1,bit6=0";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "bytrggrb";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbConClear;
            this.contentItem23.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // lblCounterClear
            // 
            resources.ApplyResources(this.lblCounterClear, "lblCounterClear");
            this.lblCounterClear.Name = "lblCounterClear";
            this.CGResource.SetRegisterBitsString(this.lblCounterClear, "");
            this.CGResource.SetSettingName(this.lblCounterClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterClear, "");
            // 
            // TmrgInput
            // 
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "TmrgInput";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegFunction)).EndInit();
            this.grpRegFunction.ResumeLayout(false);
            this.grpRegFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRDRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRCRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).EndInit();
            this.grpExtClk.ResumeLayout(false);
            this.grpExtClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).EndInit();
            this.grpClkSelect.ResumeLayout(false);
            this.grpClkSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDigitalFilter)).EndInit();
            this.grpDigitalFilter.ResumeLayout(false);
            this.grpDigitalFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORAEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORBEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).EndInit();
            this.grpClearSource.ResumeLayout(false);
            this.grpClearSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
