/*
 * Event handlers and one helper for the PWM3 output settings form keep its labels, inputs and
 * shared flags in step with the user's choices. Duty checkboxes and register-function combos set
 * the flags interruptb, interruptc and interruptd, plus trdclkchecked, trdioc1pwmused and
 * trdiod1pwmused for channel 1. They then call SetForceCutoffStatus, SetPWMOPForceCutoffStatus and
 * SetInteruptStatus in that order, so each helper reads flags that are already updated. The
 * cutoff-source handler also writes TMRD_CUTOFF_INUSE into the project options, as this channel or
 * "false".
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// PWM3 Output功能
    /// </summary>
    public partial class PWM3Output : FunctionBase
    {
        #region 私有方法
        /// <summary>
        /// 设置准确性应用信号强制截止的端口的可用状态
        /// </summary>
        private void SetPWMOPForceCutoffStatus()
        {
            // The first branch runs when pwmop_inuse names a channel other than this one. Then the
            // six port controls depend only on whether some output B, C or D is both checked and
            // flagged for interrupt. A null or empty value, "false", or this channel takes the
            // else branch, which also disables them when rdoNOcutoff is checked. Example:
            // pwmop_inuse "1", Channel "0", chkDuty1 checked and interruptb true enables all six,
            // whatever rdoNOcutoff says.
            if (!string.IsNullOrEmpty(pwmop_inuse) && pwmop_inuse != "false" && pwmop_inuse != Channel)
            {
                lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled =
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = (
                            (interruptb && chkDuty1.Checked) || (interruptc && chkDuty2.Checked) || (interruptd && chkDuty3.Checked)
                        );
            }
            else
            {
                lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled =
                    lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = 
                        ((interruptb && chkDuty1.Checked) || (interruptc && chkDuty2.Checked) || (interruptd && chkDuty3.Checked))
                        && !rdoNOcutoff.Checked;
            }
        }
        #endregion
        #region 事件响应
        /// <summary>
        /// 时钟选择选项被更改时激发的事件
        /// </summary>
        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            // The internal clock group and the external edge group are always in opposite states.
            grpInternalClock.Enabled = rdoInternalClock.Checked;
            grpExtClkEdge.Enabled = !rdoInternalClock.Checked;
            if (Channel == "1")
            {
                // trdclkchecked is tracked only for channel 1.
                trdclkchecked = rdoExtClock.Checked;
            }
            // For channel 0 on a part whose pincount is not "24", with PIOR26 "1", output D is
            // allowed only with the internal clock and a "general" TRDGRD function. The null check
            // covers a combo with no selection.
            if (Channel == "0" && pincount != "24"  && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1" )
            {
                chkDuty3.Enabled = rdoInternalClock.Checked && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general";
            }
        }
      
        /// <summary>
        /// PWM输出选择复选框被选中/取消选中时激发的事件
        /// </summary>
        private void chkDuty_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            // If sender is not a CheckBox, no flag changes, but the three status calls at the end
            // still run.
            CheckBox chk = sender as CheckBox;
            if (chk != null)
            {
                switch (chk.Name)
                {
                    case "chkDuty1":
                        // One chained assignment makes the label, text box, unit, actual-value
                        // label and interrupt checkbox all follow chkDuty1.Checked. interruptb is
                        // updated after SetOutput but before the status calls.
                        lblDuty1.Enabled = txtDuty1.Enabled = lblDuty1Unit.Enabled = lblDuty1ActualValue.Visible = chkINTTRDGRB.Enabled = chkDuty1.Checked;
                        SetOutput("TMIOB");
                        interruptb = chkDuty1.Checked;
                        break;
                    case "chkDuty2":
                        if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
                        {
                            // On a 24-pin part, channel 0 with PIOR27 "0", interruptc is cleared
                            // but the duty-2 controls are left as they are.
                            if(Pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                            {
                                interruptc = false;
                            }
                            else
                            {
                                lblDuty2.Enabled = txtDuty2.Enabled = lblDuty2Unit.Enabled = lblDuty2ActualValue.Visible = chkINTTRDGRC.Enabled = chkDuty2.Checked;
                                interruptc = chkDuty2.Checked;
                                if (Channel == "1")
                                {
                                    // trdioc1pwmused is tracked only for channel 1.
                                    trdioc1pwmused = chkDuty2.Checked;
                                }
                            }
                        }
                        else
                        {
                            // When TRDGRC is not "general", the duty-2 controls and interruptc are
                            // off whether or not the box is checked.
                            lblDuty2.Enabled = txtDuty2.Enabled = lblDuty2Unit.Enabled = lblDuty2ActualValue.Visible = chkINTTRDGRC.Enabled = false;
                            interruptc = false;
                            if (Channel == "1")
                            {
                                trdioc1pwmused = false;
                            }
                        }
                        SetOutput("TMIOC");
                        break;
                    case "chkDuty3":
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                        {
                            // This uses the same PIOR26 condition as rdoClock_CheckedChanged, so
                            // output D and its interrupt also need the internal clock. With the
                            // external clock, interruptd stays false even when checked.
                            if (Channel == "0" && pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                            {
                                lblDuty3.Enabled = txtDuty3.Enabled = lblDuty3Unit.Enabled = lblDuty3ActualValue.Visible = chkINTTRDGRD.Enabled = chkDuty3.Checked && rdoInternalClock.Checked;
                                interruptd = chkDuty3.Checked && rdoInternalClock.Checked;
                            }
                            else
                            {
                                lblDuty3.Enabled = txtDuty3.Enabled = lblDuty3Unit.Enabled = lblDuty3ActualValue.Visible = chkINTTRDGRD.Enabled = chkDuty3.Checked;
                                interruptd = chkDuty3.Checked;
                            }
                            if (Channel == "1")
                            {
                                trdiod1pwmused = chkDuty3.Checked;
                            }
                        }
                        else
                        {
                            lblDuty3.Enabled = txtDuty3.Enabled = lblDuty3Unit.Enabled = lblDuty3ActualValue.Visible = chkINTTRDGRD.Enabled = false;
                            interruptd = false;
                            if (Channel == "1")
                            {
                                trdiod1pwmused = false;
                            }
                        }
                        SetOutput("TMIOD");
                        break;
                }
            }
            // These three calls run after every case so the cutoff, port and interrupt controls
            // reflect the flags just set.
            SetForceCutoffStatus();
            SetPWMOPForceCutoffStatus(); //设置是否使用端口的选项可用
            SetInteruptStatus();
        }
        /// <summary>
        /// TRDGRC寄存器功能被修改时激发的事件
        /// </summary>
        private void cmbTRDGRCRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // chkDuty2 can be used only when TRDGRC is set to "general".
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
            {
                chkDuty2.Enabled = true;
            }
            else
            {
                chkDuty2.Enabled = false;
            }
            SetForceCutoffStatus();
            SetPWMOPForceCutoffStatus(); //设置是否使用端口的选项可用
            SetInteruptStatus();
        }

        /// <summary>
        /// TRDGRD寄存器功能被修改时激发的事件
        /// </summary>
        private void cmbTRDGRDRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
            {
                // This condition matches rdoClock_CheckedChanged, so both handlers give chkDuty3
                // the same enabled state for the same settings.
                if (Channel == "0" && pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                {
                    chkDuty3.Enabled = rdoInternalClock.Checked;
                }
                else
                {
                    chkDuty3.Enabled = true;
                }
            }
            else
            {
                chkDuty3.Enabled = false;
            }
            SetForceCutoffStatus();
            SetPWMOPForceCutoffStatus(); //设置是否使用端口的选项可用
            SetInteruptStatus();
        }

        /// <summary>
        /// 各中断使用的复选框被选中/取消选中的事件
        /// </summary>
        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            var chkLink = sender as CheckBox;
            // The ELC warning label shows when the link is checked and this channel's elclinkTMRD0
            // or elclinkTMRD1 string is "false".
            if (((CheckBox)sender).Name == "chkElcLink")
            {
                if (Channel == "0")
                {
                    lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD0 == "false";
                }
                else
                {
                    lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD1 == "false";
                }
            }
            // When intp0linkTMRD is null, lblIntp0Cutoff keeps its current visibility.
            if (chkLink.Name == "chkINTP0Link" && intp0linkTMRD.HasValue)
            {
                if (!intp0linkTMRD.Value)
                {
                    lblIntp0Cutoff.Visible = chkINTP0Link.Checked;
                }
                else
                {
                    lblIntp0Cutoff.Visible = false;
                }
            }
        }
        /// <summary>
        /// Any interrupt checkbox change only recomputes the interrupt status.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            SetInteruptStatus(); 
        }

        /// <summary>
        /// 准确性应用信号输出截止源的选择选项被修改时激发的事件
        /// </summary>
        private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
        {
            // The options object is fetched on each change, and both branches write
            // TMRD_CUTOFF_INUSE to it.
            SerializableData data = OptionsService.GetOptions(RelatedProject);

            // With no cutoff source, every cutoff setting is disabled and all three source warning
            // labels are hidden.
            if (rdoNOcutoff.Checked)
            {
                lbledge.Enabled = cmbedge.Enabled = lblReleaseMode.Enabled = cmbReleaseMode.Enabled = lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled
                    = chkhazard.Enabled = lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled =
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = false;
                lblElc.Visible = lblIntp0.Visible = lblCOMP0.Visible = false;
                data.SetData<string>("TMRD_CUTOFF_INUSE", "false");
            }
            else
            {
                lblReleaseMode.Enabled = cmbReleaseMode.Enabled = chkhazard.Enabled = lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled 
                    = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled = cmbTRDIOD0.Enabled = lblTRDIOD0.Enabled = true;
                if (rdoELC.Checked)
                {
                    // With ELC as the source, the "hardware" release-mode item is passed to
                    // SetItemInVisible; other sources pass an empty string instead.
                    cmbReleaseMode.SetItemInVisible(new object[] { "hardware" });
                }
                else
                {
                    cmbReleaseMode.SetItemInVisible(new object[] { string.Empty });
                }
                // This runs after the blanket enabling above, so it can narrow the port controls
                // again. Called before those assignments, its result would be overwritten.
                SetPWMOPForceCutoffStatus(); //设置是否使用端口的选项可用
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = cmbReleaseMode.SelectedAttach.ToString() == "software";
                // Edge selection is disabled only when rdoELC is checked and neither COMP0 nor
                // INTP0 is checked.
                lbledge.Enabled = cmbedge.Enabled = rdoCOMP0.Checked || rdoINTP0.Checked || !rdoELC.Checked;
                // This channel is recorded as the user of the cutoff function.
                data.SetData<string>("TMRD_CUTOFF_INUSE", Channel);
                // A warning label shows only when its source is selected and its nullable flag
                // holds false; a null flag hides it.
                lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD.HasValue && !intp0linkTMRD.Value;
                lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD.HasValue && !comp0TMRD.Value;
                if (Channel == "0")
                {
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD0 == "false";
                }
                else
                {
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD1 == "false";
                }
            }


        }
        /// <summary>
        /// 正常动作时PWM输出电平之间通过内部电路切换的控制方式被修改时激发的事件
        /// </summary>
        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Release-mode values other than "hardware" and "software" leave the timing controls
            // unchanged.
            if (cmbReleaseMode.SelectedAttach.ToString() == "hardware")
            {
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = false;
            }
            else if (cmbReleaseMode.SelectedAttach.ToString() == "software")
            {
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = true;
            }
        }

        /// <summary>
        /// 冲突引脚被点击时激发的事件
        /// </summary>
        private void chkTRDIOCInput_MouseDown(object sender, MouseEventArgs e)
        {
            // This acts only when chkDuty2 has an error. The conflict text combines TMIOC0 and
            // TMIOA1 with two general messages, and chkDuty2 is attached under "errorcontrol" so
            // the message points at that control. Focus is then cleared from the form.
            if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(chkDuty2)))
            {
                string allPinConflictStr = GetAllPinConflictString("TMIOC0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1")
                    + "TMIOA1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"), true);
                MessageAttachData data = new MessageAttachData();
                //添加错误组件信息
                data.Add("errorcontrol", chkDuty2);
                SendMessage(allPinConflictStr, data);
                ActiveControl = null;
            }
        }
        #endregion

        /// <summary>
        /// 释放使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
    }
}
