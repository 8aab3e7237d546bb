/*
 * Provides the settings panel for one measurement mode, where the user picks a count clock, input
 * polarity, an optional input filter with its sample count, a count value and an interrupt with
 * its priority. InitializeComponent builds the controls and attaches register bit strings and tags
 * to each choice. ShowDefaultCore then sets the starting selections. SetExtendInfo reads the
 * global values fRTC, fCLK and ELC_TMRJ. It flags the unusable one of fIL and fSUB, stores fclk
 * for the sampling-frequency display, and shows or hides the ELC note. The errors it stores are
 * read back by CheckInputCore and the two MouseDown handlers, so it must run before they can
 * reject a clock. GetReportCore, GetInuseExtendTag and GetInuseExtendReigsterSet turn the current
 * selections into report lines, a TRJ0value tag and a TRJ0 register value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Most choices are written through the fixed register bit strings and tags set in
    /// InitializeComponent. The overrides below add the count value, which comes from free text
    /// rather than a fixed list of choices.
    /// </summary>
    public class TmrjPulseWidth : MacroControl
    {
        // マクロ名
        private const string macroname = "TmrjPulseWidth";
        // サブコード名
        private const string subcodename = "TmrjSub";

        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulseWidth));

        // CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.TmrjPulseWidth クラスのインスタンスを作成
        public TmrjPulseWidth()
        {
            // コントロールの初期化を行います。
            this.InitializeComponent();

            // プロパティの初期化
            this.MacroType = macroname;
            this.SubCodeName = subcodename;
        }

        /// <summary>
        /// デフォールト値を表示する
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Assumes FatherMacro is a Tmrj. Any other parent makes the as-cast yield null, and
            // this line throws.
            bool noFsub = (this.FatherMacro as Tmrj).NoFsub;

            // Resets to the fCLK source, the first polarity item (rising), the filter off with its
            // first sample-count item ("1"), a count of 100 and the interrupt on.
            this.rdofCLK.Checked = true;
            this.cmbPolarity.SelectedIndex = 0;
            this.chkTRJIOFilter.Checked = false;
            this.cmbTRJIOFilter.SelectedIndex = 0;
            this.txtTRJValue.Text = "100";
            this.chkINT.Checked = true;

            // The last item is "Low", so the default priority is the lowest one.
            this.cmbINTPriority.SelectedIndex = this.cmbINTPriority.Items.Count - 1;

            // The fSUB button is hidden, not removed. While hidden it can't be clicked, so it
            // stays unchecked, and GenerateReport never reports it.
            if (noFsub)
            {
                this.rdofSUB.Visible = false;
                // Shifts ELC and its note left by 77 pixels to close the gap left by the hidden
                // fSUB button.
                this.rdofELC.Left -= 77;
                this.lblELCInfo.Left -= 77;
            }
        }

        /// <summary>
        /// Stays 0 until SetExtendInfo parses fCLK, so any sampling frequency computed earlier
        /// shows 0.
        /// </summary>
        Double fclk;    //クロック周波数

        /// <summary>
        /// 入力が正しいかを確認します
        /// </summary>
        /// <param name="canoutput">出力できえるかどうか</param>
        /// <returns>入力が正しいの場合「true」を返します   <c>true</c> if this instance check input; otherwise, <c>false</c>.</returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            // A failure in the base check stops here, before the clock checks.
            if (!base.CheckInputCore(canoutput))
            {
                return false;
            }

            // SetExtendInfo stores this error. A checked, unusable clock always fails the check,
            // and canoutput only decides whether the message is also sent.
            if (this.rdofIL.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofIL, ErrorProviderType.Others)))
            {
                if (canoutput)
                {
                    var attach = new MessageAttachData();
                    attach.Add("errorcontrol", this.rdofIL);
                    this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true), attach);
                }
                return false;
            }

            // Applies the same rule to fSUB. SetExtendInfo sets no clock errors when the parent
            // reports NoFsub, so this branch then depends only on errors set elsewhere.
            if (this.rdofSUB.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofSUB, ErrorProviderType.Others)))
            {
                if (canoutput)
                {
                    var attach = new MessageAttachData();
                    attach.Add("errorcontrol", this.rdofSUB);
                    this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true), attach);
                }
                return false;
            }

            // Reaching here means neither fIL nor fSUB is both checked and flagged. All other
            // inputs were left to the base check.
            return true;
        }

        /// <summary>
        /// 入力フィルタのチェックが発生した場合の処理
        /// 入力フィルタの設定を使用するかのチェックを更新する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chkTRJIOFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The label, combo box and unit label follow the filter check box together.
            this.lblTRJIOFilter.Enabled = this.cmbTRJIOFilter.Enabled = this.lblFilterScale.Enabled = this.chkTRJIOFilter.Checked;
        }


        /// <summary>
        /// 割り始めを許可のチェックが発生した場合の処理
        /// 割り始め優先順位のチェックを更新する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            // The priority only matters when the interrupt is used, so its label and combo box are
            // disabled otherwise. GetReportCore likewise leaves out the priority line then.
            this.lblINTPriority.Enabled = this.cmbINTPriority.Enabled = this.chkINT.Checked;
        }

        /// <summary>
        /// Wired to the filter combo box, so the shown sampling frequency follows the selected
        /// sample count.
        /// </summary>
        private void cmbSample_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshCmbSample();
        }

        /// <summary>
        /// レポートの作成
        /// </summary>
        /// <returns>生成したのレポート</returns>
        protected override ReportInfoCollection GetReportCore()
        {
            var report = new ReportInfoCollection();

            // The clock line uses the group box caption as its key and the text of the checked
            // radio button in grpInterClk as its value.
            GenerateReport(report, this.grpInterClk);

            report.Add(this.lblTRJIOPolarity.Text, this.cmbPolarity.Text);
            // The used and unused texts come from the message service under the keys StrUsed and
            // StrUnused.
            report.Add(this.chkTRJIOFilter.Text, this.chkTRJIOFilter.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            if (this.chkTRJIOFilter.Checked)
            {
                // The filter line joins the sample setting, the computed frequency and its unit
                // label.
                report.Add(this.lblTRJIOFilter.Text, this.cmbTRJIOFilter.Text + ", " + this.txtFilterSampleFreq.Text + " " + this.lblFilterScale.Text);
            }
            // The count value is reported exactly as typed, even when TextBoxManager flags it. The
            // tag and register methods fall back to 65535 instead.
            report.Add(this.lblTRAValue.Text, this.txtTRJValue.Text);
            report.Add(this.chkINT.Text, this.chkINT.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            if (this.chkINT.Checked)
            {
                report.Add(this.lblINTPriority.Text, this.cmbINTPriority.Text);
            }
            return report;
        }

        /// <summary>
        /// 拡張情報などを設定します
        /// </summary>
        /// <param name="globalvars">globalvars</param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // globalvars must hold fCLK and ELC_TMRJ, and also fRTC unless the parent reports
            // NoFsub. A missing key makes the indexer throw before the later steps run.
            base.SetExtendInfo(globalvars);
            // 入力クロック
            if (!(this.FatherMacro as Tmrj).NoFsub)
            {
                // The value must be parsable with the invariant culture ('.' as decimal point);
                // otherwise double.Parse throws.
                double fRTC = double.Parse(globalvars["fRTC"], CultureService.Service.InvariantCulture);
                // Only these two exact values of fRTC switch which of fIL and fSUB is usable. Any
                // other value leaves the previous error and AutoCheck state unchanged.
                if (fRTC == 15.0)
                {
                    // With fRTC at 15, fIL becomes usable (its error is cleared and clicks may
                    // check it) and fSUB is flagged as not usable.
                    this.ErrorProviderManager.SetError(this.rdofIL, string.Empty, ErrorProviderType.Others);
                    this.rdofIL.AutoCheck = true;
                    this.ErrorProviderManager.SetError(this.rdofSUB, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }), ErrorProviderType.Others);
                    // With AutoCheck off, a click cannot check the button; the MouseDown handler
                    // reports the error instead.
                    this.rdofSUB.AutoCheck = false;
                }
                else if (fRTC == 32.768)
                {
                    // With fRTC at 32.768 the roles swap: fSUB is usable and fIL is flagged and
                    // can no longer be checked by a click.
                    this.ErrorProviderManager.SetError(this.rdofSUB, string.Empty, ErrorProviderType.Others);
                    this.rdofSUB.AutoCheck = true;
                    this.ErrorProviderManager.SetError(this.rdofIL, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }), ErrorProviderType.Others);
                    this.rdofIL.AutoCheck = false;
                }
            }

            this.RefreshCmbSample();
            // Parsed with the invariant culture. For example, "32" gives fclk 32, so the next
            // refresh shows 32, 4 or 1 for sample counts 1, 8 or 32.
            fclk = double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);
            // Recomputes the sampling frequency with the fCLK just parsed. The call above still
            // divides the previous fclk, which is 0 before the first call.
            this.RefreshCmbSample();

            // The comparison is case-sensitive, so only the exact string "false" shows the ELC
            // note.
            if (globalvars["ELC_TMRJ"].Equals("false"))
            {
                // The note text is the INT_Unused_Info message with its "xxx" placeholder replaced
                // by "ELC".
                this.lblELCInfo.Enabled = this.lblELCInfo.Visible = true;
                this.lblELCInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            }
            else
            {
                // Any other value, including "False" or "true", hides and disables the note.
                this.lblELCInfo.Enabled = this.lblELCInfo.Visible = false;
            }
        }

        /// <summary>
        /// レポートを作成します。
        /// </summary>
        /// <param name="report">報告</param>
        /// <param name="grp">グループ</param>
        public static void GenerateReport(ReportInfoCollection report, UltraGroupBox grp)
        {
            // Reads only direct children of the group box. If no radio button is checked, nothing
            // is added; if several are, the last in Controls order is reported.
            RadioButton tmpRadiobutton = null;
            System.Collections.Generic.List<Control> lstRadio = new System.Collections.Generic.List<Control>();
            foreach (Control ctrl in grp.Controls)
            {
                if (ctrl is RadioButton)
                {
                    lstRadio.Add(ctrl);
                }
            }
            if (lstRadio.Count > 0)
            {
                foreach (RadioButton rd in lstRadio)
                {
                    if (rd != null && rd.Checked)
                    {
                        tmpRadiobutton = rd;
                    }
                }
                if (tmpRadiobutton != null)
                {
                    // The group caption is the report key and the checked button's text is the
                    // value.
                    report.Add(grp.Text, tmpRadiobutton.Text);
                }
            }
        }

        /// <summary>
        /// Does nothing while no filter item is selected, so the text box keeps its previous value.
        /// The items hold only the counts 1, 8 and 32, so the division never has a zero divisor.
        /// </summary>
        private void RefreshCmbSample()
        {
            int sample = 0;
            //サンプリング間隔の計算
            if (this.cmbTRJIOFilter.SelectedAttach != null)
            {
                sample = Int32.Parse(this.cmbTRJIOFilter.SelectedAttach.ToString(), CultureService.Service.InvariantCulture);
                // The sampling frequency is fclk divided by the sample count held in the selected
                // item's Attach ("1", "8" or "32"). The Attach is parsed with the invariant
                // culture and the result is shown in the UI culture with at most three decimals,
                // so 24 / 32 shows "0.75".
                this.txtFilterSampleFreq.Text = (fclk / sample).ToString("0.###", CultureService.Service.CurrentUICulture);
            }
        }

        /// <summary>
        /// 拡張タグを取得します。
        /// </summary>
        /// <returns>拡張タグ情報</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection collection = new TagCollection();

            // An invalid count value falls back to 65535 here. GetInuseExtendReigsterSet uses the
            // same fallback, so the tag and the register stay in step.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRJValue)))
            {
                collection.Add("TRJ0value", "65535U");
            }
            else
            {
                // The text box is limited to positive integers from 1 to 65535, so the cast to int
                // cannot overflow. The "U" suffix makes the tag an unsigned literal.
                collection.Add("TRJ0value", ((int)(TextBoxManager.GetTextBoxInfo(this.txtTRJValue).ValidValue)).ToString() + "U");
            }

            return collection;
        }

        /// <summary>
        /// レジスタビットを取得します。
        /// </summary>
        /// <returns>レジスタビット情報</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // Writes the same count as the TRJ0value tag into TRJ0. For example, the text "100"
            // writes 100, and an entry TextBoxManager flags as invalid writes 65535.
            RegisterSetCollection collection = new RegisterSetCollection();

            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRJValue)))
            {
                collection.Add("TRJ0", 65535, this.RelatedProject);
            }
            else
            {
                // ValidValue is the value TextBoxManager accepted within the 1 to 65535 range set
                // in InitializeComponent.
                int value = (int)(TextBoxManager.GetTextBoxInfo(this.txtTRJValue).ValidValue);
                collection.Add("TRJ0", value, this.RelatedProject);
            }

            return collection;
        }

        /// <summary>
        /// Works with AutoCheck being false, which SetExtendInfo sets. A click on a flagged fIL
        /// button sends the ClockNotUse error instead of selecting it. With no error set, nothing
        /// happens here and the click selects the button normally.
        /// </summary>
        private void rdofIL_MouseDown(object sender, MouseEventArgs e)
        {
            // Clearing ActiveControl takes focus off the unusable button after the error message
            // is sent.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofIL)))
            {
                string error = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true);
                var attach = new MessageAttachData();
                attach.Add("errorcontrol", this.rdofIL);
                this.SendMessage(error, attach);
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Does the same as the fIL handler, for the fSUB button and its error.
        /// </summary>
        private void rdofSUB_MouseDown(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofSUB)))
            {
                string error = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true);
                var attach = new MessageAttachData();
                attach.Add("errorcontrol", this.rdofSUB);
                this.SendMessage(error, attach);
                this.ActiveControl = null;
            }
        }

        #region 自動的に作成したコード

        /// <summary>
        /// The components container was passed to the three ContentCombox constructors. It is
        /// disposed here before the base disposal.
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
        /// Creates the controls and applies the localized layout from resources. It attaches
        /// register bits, setting names and tags to each choice: TRJMR0 bits for the clock source,
        /// TRJIOC0 bits for polarity and filter, and TRJPR00/TRJPR10 for the priority. It also
        /// limits the count text box to positive integers from 1 to 65535, makes the frequency box
        /// read-only, and wires the CheckedChanged, SelectedIndexChanged and MouseDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo TextBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulseWidth));
            this.rdofCLK = new global::System.Windows.Forms.RadioButton();
            this.rdofCLK2 = new global::System.Windows.Forms.RadioButton();
            this.rdofCLK8 = new global::System.Windows.Forms.RadioButton();
            this.rdofIL = new global::System.Windows.Forms.RadioButton();
            this.rdofELC = new global::System.Windows.Forms.RadioButton();
            this.txtTRJValue = new global::System.Windows.Forms.TextBox();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdofSUB = new global::System.Windows.Forms.RadioButton();
            this.lblELCInfo = new global::System.Windows.Forms.Label();
            this.tlpPulsewidth = new global::System.Windows.Forms.TableLayoutPanel();
            this.grpCountValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblpulsemin = new global::System.Windows.Forms.Label();
            this.lblTRAValue = new global::System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINT = new global::System.Windows.Forms.CheckBox();
            this.lblINTPriority = new global::System.Windows.Forms.Label();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtFilterSampleFreq = new System.Windows.Forms.TextBox();
            this.cmbTRJIOFilter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPolarity = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblFilterScale = new global::System.Windows.Forms.Label();
            this.chkTRJIOFilter = new global::System.Windows.Forms.CheckBox();
            this.lblTRJIOFilter = new global::System.Windows.Forms.Label();
            this.lblTRJIOPolarity = new global::System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            this.tlpPulsewidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).BeginInit();
            this.grpCountValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolarity)).BeginInit();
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
            // rdofCLK
            // 
            resources.ApplyResources(this.rdofCLK, "rdofCLK");
            this.rdofCLK.Checked = true;
            this.rdofCLK.Name = "rdofCLK";
            this.CGResource.SetRegisterBitsString(this.rdofCLK, "Name=TRJMR0,bit6=0,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofCLK, "InterClock_fCLK");
            this.rdofCLK.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK, "");
            this.rdofCLK.UseVisualStyleBackColor = true;
            // 
            // rdofCLK2
            // 
            resources.ApplyResources(this.rdofCLK2, "rdofCLK2");
            this.rdofCLK2.Name = "rdofCLK2";
            this.CGResource.SetRegisterBitsString(this.rdofCLK2, "Name=TRJMR0,bit6=0,bit5=1,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK2, "InterClock_fCLK2");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK2, "");
            this.rdofCLK2.UseVisualStyleBackColor = true;
            // 
            // rdofCLK8
            // 
            resources.ApplyResources(this.rdofCLK8, "rdofCLK8");
            this.rdofCLK8.Name = "rdofCLK8";
            this.CGResource.SetRegisterBitsString(this.rdofCLK8, "Name=TRJMR0,bit6=0,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK8, "InterClock_fCLK8");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK8, "");
            this.rdofCLK8.UseVisualStyleBackColor = true;
            // 
            // rdofIL
            // 
            resources.ApplyResources(this.rdofIL, "rdofIL");
            this.rdofIL.Name = "rdofIL";
            this.CGResource.SetRegisterBitsString(this.rdofIL, "Name=TRJMR0,bit6=1,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofIL, "InterClock_fIL");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofIL, "");
            this.rdofIL.UseVisualStyleBackColor = true;
            this.rdofIL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdofIL_MouseDown);
            // 
            // rdofELC
            // 
            resources.ApplyResources(this.rdofELC, "rdofELC");
            this.rdofELC.Name = "rdofELC";
            this.CGResource.SetRegisterBitsString(this.rdofELC, "Name=TRJMR0,bit6=1,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofELC, "InterClock_fELC");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofELC, "");
            this.rdofELC.UseVisualStyleBackColor = true;
            // 
            // txtTRJValue
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRJValue, null);
            resources.ApplyResources(this.txtTRJValue, "txtTRJValue");
            this.txtTRJValue.Name = "txtTRJValue";
            this.CGResource.SetRegisterBitsString(this.txtTRJValue, "");
            this.CGResource.SetSettingName(this.txtTRJValue, "");
            TextBoxRangeInfo1.Max = 65535D;
            TextBoxRangeInfo1.Min = 1D;
            TextBoxRangeInfo1.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.PositiveInteger;
            this.TextBoxManager.SetTextBoxInfo(this.txtTRJValue, TextBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtTRJValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DIGIT);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRJValue, "");
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFlat;
            this.grpInterClk.Controls.Add(this.rdofSUB);
            this.grpInterClk.Controls.Add(this.lblELCInfo);
            this.grpInterClk.Controls.Add(this.rdofELC);
            this.grpInterClk.Controls.Add(this.rdofIL);
            this.grpInterClk.Controls.Add(this.rdofCLK2);
            this.grpInterClk.Controls.Add(this.rdofCLK);
            this.grpInterClk.Controls.Add(this.rdofCLK8);
            resources.ApplyResources(this.grpInterClk, "grpInterClk");
            this.grpInterClk.Name = "grpInterClk";
            this.CGResource.SetRegisterBitsString(this.grpInterClk, "");
            this.CGResource.SetSettingName(this.grpInterClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterClk, "");
            // 
            // rdofSUB
            // 
            resources.ApplyResources(this.rdofSUB, "rdofSUB");
            this.rdofSUB.Name = "rdofSUB";
            this.CGResource.SetRegisterBitsString(this.rdofSUB, "Name=TRJMR0,bit4=0,bit5=1,bit6=1");
            this.CGResource.SetSettingName(this.rdofSUB, "InterClock_fSUB");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofSUB, "");
            this.rdofSUB.UseVisualStyleBackColor = true;
            this.rdofSUB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdofSUB_MouseDown);
            // 
            // lblELCInfo
            // 
            resources.ApplyResources(this.lblELCInfo, "lblELCInfo");
            this.lblELCInfo.ForeColor = global::System.Drawing.SystemColors.HotTrack;
            this.lblELCInfo.Name = "lblELCInfo";
            this.CGResource.SetRegisterBitsString(this.lblELCInfo, "");
            this.CGResource.SetSettingName(this.lblELCInfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblELCInfo, "");
            // 
            // tlpPulsewidth
            // 
            this.tlpPulsewidth.Controls.Add(this.grpInterClk, 0, 0);
            this.tlpPulsewidth.Controls.Add(this.grpCountValue, 0, 2);
            this.tlpPulsewidth.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpPulsewidth.Controls.Add(this.grpInput, 0, 1);
            resources.ApplyResources(this.tlpPulsewidth, "tlpPulsewidth");
            this.tlpPulsewidth.Name = "tlpPulsewidth";
            this.CGResource.SetRegisterBitsString(this.tlpPulsewidth, "");
            this.CGResource.SetSettingName(this.tlpPulsewidth, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPulsewidth, "");
            // 
            // grpCountValue
            // 
            this.grpCountValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFlat;
            this.grpCountValue.Controls.Add(this.lblpulsemin);
            this.grpCountValue.Controls.Add(this.txtTRJValue);
            this.grpCountValue.Controls.Add(this.lblTRAValue);
            resources.ApplyResources(this.grpCountValue, "grpCountValue");
            this.grpCountValue.Name = "grpCountValue";
            this.CGResource.SetRegisterBitsString(this.grpCountValue, "");
            this.CGResource.SetSettingName(this.grpCountValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountValue, "");
            // 
            // lblpulsemin
            // 
            resources.ApplyResources(this.lblpulsemin, "lblpulsemin");
            this.lblpulsemin.ForeColor = global::System.Drawing.SystemColors.HotTrack;
            this.lblpulsemin.Name = "lblpulsemin";
            this.CGResource.SetRegisterBitsString(this.lblpulsemin, "");
            this.CGResource.SetSettingName(this.lblpulsemin, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblpulsemin, "");
            // 
            // lblTRAValue
            // 
            resources.ApplyResources(this.lblTRAValue, "lblTRAValue");
            this.lblTRAValue.Name = "lblTRAValue";
            this.CGResource.SetRegisterBitsString(this.lblTRAValue, "");
            this.CGResource.SetSettingName(this.lblTRAValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRAValue, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFlat;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINT);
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
            this.contentItem6,
            this.contentItem7,
            this.contentItem8,
            this.contentItem9});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "High";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem6.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=0";
            this.contentItem6.Tag = "INTTMRJ_Priority=High";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Level1";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=0";
            this.contentItem7.Tag = "INTTMRJ_Priority=Level1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level2";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=1";
            this.contentItem8.Tag = "INTTMRJ_Priority=Level2";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Low";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem9.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=1";
            this.contentItem9.Tag = "INTTMRJ_Priority=Low";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // chkINT
            // 
            resources.ApplyResources(this.chkINT, "chkINT");
            this.chkINT.Checked = true;
            this.chkINT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkINT, "tma0_interrupt");
            this.CGResource.SetInt(this.chkINT, "INTTMA");
            this.chkINT.Name = "chkINT";
            this.CGResource.SetRegisterBitsString(this.chkINT, "");
            this.CGResource.SetSettingName(this.chkINT, "INTTERRUPT_USED");
            this.CGResource.SetTag(this.chkINT, "INTTMRJUsed");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINT, "");
            this.chkINT.UseVisualStyleBackColor = true;
            this.chkINT.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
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
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFlat;
            this.grpInput.Controls.Add(this.txtFilterSampleFreq);
            this.grpInput.Controls.Add(this.cmbTRJIOFilter);
            this.grpInput.Controls.Add(this.cmbPolarity);
            this.grpInput.Controls.Add(this.lblFilterScale);
            this.grpInput.Controls.Add(this.chkTRJIOFilter);
            this.grpInput.Controls.Add(this.lblTRJIOFilter);
            this.grpInput.Controls.Add(this.lblTRJIOPolarity);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // txtFilterSampleFreq
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtFilterSampleFreq, null);
            resources.ApplyResources(this.txtFilterSampleFreq, "txtFilterSampleFreq");
            this.txtFilterSampleFreq.Name = "txtFilterSampleFreq";
            this.txtFilterSampleFreq.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtFilterSampleFreq, "");
            this.CGResource.SetSettingName(this.txtFilterSampleFreq, "");
            this.TextBoxManager.SetTextBoxType(this.txtFilterSampleFreq, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.INTEGER);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtFilterSampleFreq, "");
            // 
            // cmbTRJIOFilter
            // 
            this.cmbTRJIOFilter.ContainerMacro = this;
            this.cmbTRJIOFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRJIOFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRJIOFilter, "cmbTRJIOFilter");
            this.cmbTRJIOFilter.ErrorDisplayControl = null;
            this.cmbTRJIOFilter.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4,
            this.contentItem5});
            this.cmbTRJIOFilter.LastItem = null;
            this.cmbTRJIOFilter.Name = "cmbTRJIOFilter";
            this.cmbTRJIOFilter.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRJIOFilter, "Name=TRJIOC0,bit5=0,bit4=1 | Name=TRJIOC0,bit5=1,bit4=0 | Name=TRJIOC0,bit5=1,bit4=" +
                    "1");
            this.cmbTRJIOFilter.SelectedIndexChanged += new System.EventHandler(this.cmbSample_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "1";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem3.RegisterBitsString = "Name=TRJIOC0,bit5=0,bit4=1";
            this.contentItem3.Tag = "PulseWidth";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "8";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem4.RegisterBitsString = "Name=TRJIOC0,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "32";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem5.RegisterBitsString = "Name=TRJIOC0,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // cmbPolarity
            // 
            this.cmbPolarity.ContainerMacro = this;
            this.cmbPolarity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPolarity.ErrorDisplayControl = null;
            this.cmbPolarity.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbPolarity.LastItem = null;
            resources.ApplyResources(this.cmbPolarity, "cmbPolarity");
            this.cmbPolarity.Name = "cmbPolarity";
            this.cmbPolarity.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPolarity, "Name=TRJIOC0,bit0=0 | Empty");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "rising";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbPolarity;
            this.contentItem1.RegisterBitsString = "Name=TRJIOC0,bit0=0";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "falling";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbPolarity;
            this.contentItem2.RegisterBitsString = "Name=TRJIOC0,bit0=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // lblFilterScale
            // 
            resources.ApplyResources(this.lblFilterScale, "lblFilterScale");
            this.lblFilterScale.Name = "lblFilterScale";
            this.CGResource.SetRegisterBitsString(this.lblFilterScale, "");
            this.CGResource.SetSettingName(this.lblFilterScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblFilterScale, "");
            // 
            // chkTRJIOFilter
            // 
            resources.ApplyResources(this.chkTRJIOFilter, "chkTRJIOFilter");
            this.chkTRJIOFilter.Name = "chkTRJIOFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRJIOFilter, "Name=TRJIOC0,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.chkTRJIOFilter, "");
            this.CGResource.SetTag(this.chkTRJIOFilter, "TRJIOFilterUse");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRJIOFilter, "");
            this.chkTRJIOFilter.UseVisualStyleBackColor = true;
            this.chkTRJIOFilter.CheckedChanged += new System.EventHandler(this.chkTRJIOFilter_CheckedChanged);
            // 
            // lblTRJIOFilter
            // 
            resources.ApplyResources(this.lblTRJIOFilter, "lblTRJIOFilter");
            this.lblTRJIOFilter.Name = "lblTRJIOFilter";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOFilter, "");
            this.CGResource.SetSettingName(this.lblTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOFilter, "");
            // 
            // lblTRJIOPolarity
            // 
            resources.ApplyResources(this.lblTRJIOPolarity, "lblTRJIOPolarity");
            this.lblTRJIOPolarity.Name = "lblTRJIOPolarity";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOPolarity, "");
            this.CGResource.SetSettingName(this.lblTRJIOPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOPolarity, "");
            // 
            // TmrjPulseWidth
            // 
            this.Controls.Add(this.tlpPulsewidth);
            this.Name = macroname;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            this.tlpPulsewidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).EndInit();
            this.grpCountValue.ResumeLayout(false);
            this.grpCountValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolarity)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This container is handed to the three ContentCombox controls and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpPulsewidth;
        private Infragistics.Win.Misc.UltraGroupBox grpInterClk;
        private System.Windows.Forms.RadioButton rdofCLK;
        private System.Windows.Forms.RadioButton rdofCLK2;
        private System.Windows.Forms.RadioButton rdofCLK8;
        /// <summary>
        /// rdofIL and rdofSUB are the clock choices SetExtendInfo can flag, and CheckInputCore and
        /// the MouseDown handlers test them for that error.
        /// </summary>
        private System.Windows.Forms.RadioButton rdofIL;
        private System.Windows.Forms.RadioButton rdofSUB;
        private System.Windows.Forms.RadioButton rdofELC;
        /// <summary>
        /// Shown only when ELC_TMRJ is "false". It moves left together with rdofELC when fSUB is
        /// hidden.
        /// </summary>
        private global::System.Windows.Forms.Label lblELCInfo;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private System.Windows.Forms.Label lblTRJIOPolarity;
        private System.Windows.Forms.CheckBox chkTRJIOFilter;
        private System.Windows.Forms.Label lblTRJIOFilter;
        private System.Windows.Forms.Label lblFilterScale;
        private Infragistics.Win.Misc.UltraGroupBox grpCountValue;
        private global::System.Windows.Forms.Label lblTRAValue;
        /// <summary>
        /// Holds the count value. GetInuseExtendTag and GetInuseExtendReigsterSet read it through
        /// TextBoxManager.
        /// </summary>
        private System.Windows.Forms.TextBox txtTRJValue;
        private global::System.Windows.Forms.Label lblpulsemin;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private global::System.Windows.Forms.CheckBox chkINT;
        private global::System.Windows.Forms.Label lblINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbPolarity;
        /// <summary>
        /// Read-only display of fclk divided by the selected sample count, filled in by
        /// RefreshCmbSample.
        /// </summary>
        private System.Windows.Forms.TextBox txtFilterSampleFreq;
        /// <summary>
        /// Its items carry Attach values "1", "8" and "32", which RefreshCmbSample parses. Changing
        /// the selection refreshes the shown frequency.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRJIOFilter;
        /// <summary>
        /// Holds four items, from High to Low, each setting the TRJPR00 and TRJPR10 bits.
        /// ShowDefaultCore selects the last one.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;

        #endregion
    }
}
