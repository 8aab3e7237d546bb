/*
 * Settings panel for a timer's pulse-period mode. It offers radio buttons for the input clock,
 * combos for input polarity, noise-filter divisor and interrupt priority, and a text box for the
 * count value. ShowDefaultCore loads the defaults. SetExtendInfo takes the host's global
 * variables: it uses fRTC to decide which of fIL and fSUB may be picked, stores fCLK to derive the
 * shown filter sample frequency, and toggles the ELC notice. CheckInputCore refuses output while a
 * blocked clock stays selected, GetReportCore turns the choices into label/value pairs, and
 * GetInuseExtendReigsterSet yields the TRJ0 count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	/// <summary>
	/// Settings panel for the TMRJ pulse-period measurement mode; register bits come from each
	/// control's CGResource strings, and TRJ0 comes from GetInuseExtendReigsterSet.
	/// </summary>
	public class TmrjPulsePeriod : MacroControl
	{
		/// <summary>
		/// The constructor hands these two constants to base.MacroType and base.SubCodeName.
		/// </summary>
		private const string macroname = "TmrjPulsePeriod";
		private const string subcodename = "TmrjSub";
		//保存全局变量fCLK的值
		private double fclk;
		//保存fsub是否存在
		private bool nofsub;
		/// <summary>
		/// InitializeComponent declares a local with the same name, which shadows this field there,
		/// so the resources it applies come from that local.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulsePeriod));

		/// <summary>
		/// Controls are built first, then the panel is tagged with the macro and sub-code names
		/// from the constants above.
		/// </summary>
		public TmrjPulsePeriod()
		{
			InitializeComponent();
			base.MacroType = macroname;
			base.SubCodeName = subcodename;
		}

		#region 重载
		/// <summary>
		/// Defaults are fCLK as the clock, the first polarity item (L, TRJIOC0 bit0=0) and the
		/// filter off with divisor 1 preselected. Interrupts are on, and Count - 1 = 3 picks the
		/// last of the four priority items, Low.
		/// </summary>
		protected override void ShowDefaultCore()
		{
			// FatherMacro must be a Tmrj; otherwise the cast gives null and NoFsub throws.
			bool noFsub = (this.FatherMacro as Tmrj).NoFsub;
			
			//タイマ入力クロック選択
			rdofCLK.Checked = true;

			//TRJIO端子入力レベルポーラリティ
			cmbPolarity.SelectedIndex = 0;

			//TRJIO端子ノイズ除去フィルタ有無
			chkTRJIOFilter.Checked = false;
			//TRJIO端子ノイズ除去フィルタサンプリング選択
			cmbTRJIOFilter.SelectedIndex = 0;

			// The default lies inside the 1 to 65535 range that InitializeComponent attaches to
			// this box.
			txtTRJValue.Text = "100";

			//割り込み使用設定
			chkINT.Checked = true;
			//優先度レベル選択
			cmbINTPriority.SelectedIndex = cmbINTPriority.Items.Count - 1;

			// With no fSUB the fSUB radio is hidden and the ELC radio and its notice move left by
			// 77 pixels so no gap remains. This runs on every call, so each call shifts them
			// again.
			if (noFsub)
			{
                rdofSUB.Visible = false;
                //left -= 77,两个都需要-
                rdofELC.Left -= 77;
                lblELCInfo.Left -= 77;
            }
		}

        /// <summary>
        /// The base check runs first; if it fails, this returns false at once and neither clock
        /// message is sent. The custom errors read here are the ones SetExtendInfo places on rdofIL
        /// and rdofSUB from fRTC.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (!base.CheckInputCore(canoutput))
            {
                return false;
            }
            // Selecting a blocked clock is only possible if it was chosen before the clock setup
            // changed; this refuses output and points the message at the offending radio.
            if (rdofIL.Checked && !string.IsNullOrEmpty(ErrorProviderManager.GetError(rdofIL, ErrorProviderType.ERRORPROVIDERCUSTOM)))
            {
                // With canoutput false the check stays silent and only returns the result.
                if (canoutput)
                {
                    MessageAttachData messageAttachData = new MessageAttachData();
                    messageAttachData.Add("errorcontrol", rdofIL);
                    SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[]
					{
						"fIL"
					}, true), messageAttachData);
                }
                return false;
            }
            
            // Same check as for fIL, for the fSUB clock.
            if (rdofSUB.Checked && !string.IsNullOrEmpty(ErrorProviderManager.GetError(rdofSUB, ErrorProviderType.ERRORPROVIDERCUSTOM)))
            {
                if (canoutput)
                {
                    MessageAttachData messageAttachData2 = new MessageAttachData();
                    messageAttachData2.Add("errorcontrol", rdofSUB);
                    SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[]
					{
						"fSUB"
					}, true), messageAttachData2);
                }
                return false;
            }
            // Reached only when the base check passed and neither selected clock carries a custom
            // error.
            return true;
        }

        #endregion

        #region 事件响应
        /// <summary>
        /// TRJIO端子ノイズ除去フィルタ有無 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTRJIOFilter_CheckedChanged(object sender, EventArgs e)
		{
			// The divisor list, its label and the unit only apply while the filter is enabled.
			lblTRJIOFilter.Enabled = cmbTRJIOFilter.Enabled = lblFilterScale.Enabled = chkTRJIOFilter.Checked;
		}

		/// <summary>
		/// 割り込み使用設定 changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkINT_CheckedChanged(object sender, EventArgs e)
		{
			// The priority label and list follow the checkbox; GetReportCore also lists the
			// priority only while interrupts are used.
			lblINTPriority.Enabled = cmbINTPriority.Enabled = chkINT.Checked;
		}

		/// <summary>
		/// Any divisor change recomputes the shown sample frequency at once from the stored fclk.
		/// </summary>
		private void cmbSample_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RefreshCmbSample();
		}

		#endregion
		#region 报告书查询		
		/// <summary>
		/// 获取报告书
		/// </summary>
		/// <returns></returns>
		protected override ReportInfoCollection GetReportCore()
		{
			// Entries are added in panel order: clock group, polarity, filter use, filter detail,
			// count value, interrupt use and priority. The filter detail and priority appear only
			// when their checkbox is on.
			ReportInfoCollection info = new ReportInfoCollection();
			//support report
			GenerateReport(info, this.grpInterClk);

			//TRJIO端子入力レベル
			info.Add(lblPolarity.Text, cmbPolarity.Text);
			//TRJIO端子ノイズ除去フィルタ有無
			info.Add(chkTRJIOFilter.Text, chkTRJIOFilter.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
			//TRJIO端子ノイズ除去フィルタサンプリング選択
			if (chkTRJIOFilter.Checked)
			{
				// The filter line joins the divisor item text, the derived sample frequency and
				// its unit label; it is only listed while the filter is enabled.
				info.Add(lblTRJIOFilter.Text, cmbTRJIOFilter.Text + ", " + txtFilterSampleFreq.Text + " " + lblFilterScale.Text);
			}
			//タイマTRJi
			info.Add(lblTRAValue.Text, txtTRJValue.Text);
			//割り込み使用設定
			info.Add(chkINT.Text, chkINT.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
			//優先度レベル選択
			if (chkINT.Checked)
			{
				// The priority text is the visible item text, not its Attach value.
				info.Add(lblINTPriority.Text, cmbINTPriority.Text);
			}
			return info;
		}

		/// <summary>
		/// 报告书共通部分
		/// </summary>
		/// <param name="report"></param>
		/// <param name="grp"></param>
		public static void GenerateReport(ReportInfoCollection report, UltraGroupBox grp)
		{
			// Only RadioButtons that are direct children of grp are scanned, so lblELCInfo in
			// grpInterClk is skipped. If several were checked, the last one in Controls order
			// wins; if none is checked, the report gets no line for the group.
			RadioButton selectButton = null;
			List<Control> radios = new List<Control>();
			foreach (Control ctrl in grp.Controls)
			{
				if (ctrl is RadioButton)
					radios.Add(ctrl);
			}

			if (radios.Count > 0)
			{
				foreach (RadioButton radio in radios)
				{
					if (radio != null && radio.Checked == true)
					{
						selectButton = radio;
					}
				}

				if (selectButton != null)
				{
					report.Add(grp.Text, selectButton.Text);
				}
			}
		}
		#endregion
		#region 依存
		/// <summary>
		/// 设置fCLK的值
		/// </summary>
		/// <param name="globalvars"></param>
		protected override void SetExtendInfo(IDictionary<string, string> globalvars)
		{
            //根据频率判断fIL,fSUB是否可用
            base.SetExtendInfo(globalvars);
            // Clock availability is only judged when the parent Tmrj reports an fSUB clock;
            // otherwise neither radio gets an error set here. An fRTC of 15 makes fIL usable and
            // blocks fSUB, 32.768 does the reverse, and any other value leaves both errors and
            // AutoCheck states as they were.
            if ((this.FatherMacro as Tmrj).NoFsub != true)
            {
                // Parsed with the invariant culture so a value such as "32.768" reads the same
                // under any UI locale; a missing key or non-numeric text throws.
                double frtc = double.Parse(globalvars["fRTC"], CultureService.Service.InvariantCulture);
                // Exact floating-point comparison, so only values that parse to exactly 15 or
                // 32.768 match.
                if (frtc == 15)//15K
                {
					ErrorProviderManager.SetError(rdofIL, string.Empty, ErrorProviderType.ERRORPROVIDERCUSTOM);
					// With AutoCheck off a click no longer selects the radio, so the MouseDown
					// handler only reports the error and the current clock stays selected.
					rdofIL.AutoCheck = true;
					// Storing the message text in the custom provider is what makes CheckInputCore
					// refuse output while fSUB stays selected.
					ErrorProviderManager.SetError(rdofSUB, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }), ErrorProviderType.ERRORPROVIDERCUSTOM);
					rdofSUB.AutoCheck = false;
                }
                else if (frtc == 32.768)//32.768k
                {
					// Mirror of the 15 case: fSUB is cleared and re-enabled, and fIL gets the
					// ClockNotUse error and loses AutoCheck.
					ErrorProviderManager.SetError(rdofSUB, string.Empty, ErrorProviderType.ERRORPROVIDERCUSTOM);
					rdofSUB.AutoCheck = true;
					ErrorProviderManager.SetError(rdofIL, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }), ErrorProviderType.ERRORPROVIDERCUSTOM);
					rdofIL.AutoCheck = false;
                }
            }

            this.RefreshCmbSample();
			// fclk must be stored before the sample frequency is recomputed; the refresh above
			// still uses the previous fclk, and only the second call shows the new value.
			fclk = double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);

			this.RefreshCmbSample();

			// A missing "ELC_TMRJ" key throws; only the exact text "false" shows the notice.
			if (globalvars["ELC_TMRJ"].Equals("false"))
			{
				// The notice is shown when the ELC clock source is not set up on the ELC side.
				this.lblELCInfo.Enabled = this.lblELCInfo.Visible = true;
				//灰色お知らせﾒｯｾｰｼﾞ「ｲﾍﾞﾝﾄﾘﾝｸﾌｧﾝｸｼｮﾝに xxx が選択されていないため、該当機能が使用できません。」
				this.lblELCInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
			}
			else
			{
				// Any value other than exactly "false", including "False", hides the notice.
				this.lblELCInfo.Enabled = this.lblELCInfo.Visible = false;
			}
		}

		/// <summary>
		/// 显示集合
		/// </summary>
		private void RefreshCmbSample()
		{
			// If no filter item is selected, the text box keeps its previous text. Before
			// SetExtendInfo stores fCLK, fclk is 0, so the box shows "0".
			int block = 0;

			//显示控件
			//fCLK(MHz)
			if (cmbTRJIOFilter.SelectedAttach != null)
			{
				// The selected filter item's Attach is the divisor 1, 8 or 32; for example fclk 24
				// with divisor 8 shows "3" and with divisor 32 shows "0.75".
				block = int.Parse(cmbTRJIOFilter.SelectedAttach.ToString(), CultureService.Service.InvariantCulture);
				// "0.###" rounds to at most three decimals and drops trailing zeros, and the
				// decimal mark follows the UI culture. For example, fclk 1 with divisor 32 gives
				// 0.03125 and shows "0.031".
				txtFilterSampleFreq.Text = (fclk / block).ToString("0.###", CultureService.Service.CurrentUICulture);
			}
		}

		/// <summary>
		///获取寄存器集合
		/// </summary>
		/// <returns></returns>
		protected override RegisterSetCollection GetInuseExtendReigsterSet()
		{
			// Only the TRJ0 count is built here; clock, polarity, filter and priority bits come
			// from the register strings set per control in InitializeComponent.
			RegisterSetCollection registerSet = new RegisterSetCollection();

			//判断是否为空
			String error = ErrorProviderManager.GetError(txtTRJValue);
			// When the count value has a validation error, 65535 is written to TRJ0 so register
			// output can still be produced; otherwise the validated value (1 to 65535 from the
			// range info) is used.
			if (!string.IsNullOrEmpty(error))
			{
				registerSet.Add("TRJ0", 65535, this.RelatedProject);
			}
			else
			{
				//将所有寄存器放入一个集合中
				int value = (int)TextBoxManager.GetTextBoxInfo(txtTRJValue).ValidValue;
				// ValidValue is read only when the box has no error, so it holds a value already
				// checked against the 1 to 65535 range.
				registerSet.Add("TRJ0", value, this.RelatedProject);
			}

			return registerSet;
		}

        /// <summary>
        /// Runs on mouse press, before any click handling, so the ClockNotUse message appears
        /// immediately whatever the canoutput flag of a later check would be.
        /// </summary>
        private void rdofIL_MouseDown(object sender, MouseEventArgs e)
		{
			// This reads the default error provider, whereas CheckInputCore reads the custom one
			// set in SetExtendInfo.
			if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(rdofIL)))
			{
				string message = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true);
				MessageAttachData data = new MessageAttachData();
				data.Add("errorcontrol", rdofIL);
				SendMessage(message, data);
				// Clearing the active control keeps focus off the blocked radio.
				this.ActiveControl = null;
			}
		}
		/// <summary>
		/// Same handling as rdofIL_MouseDown, for the fSUB radio and its message.
		/// </summary>
		private void rdofSUB_MouseDown(object sender, MouseEventArgs e)
		{
			if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(rdofSUB)))
			{
				string message = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true);
				MessageAttachData data = new MessageAttachData();
				data.Add("errorcontrol", rdofSUB);
				SendMessage(message, data);
				this.ActiveControl = null;
			}
		}
        #endregion

        #region 其他自动生成的代码
		/// <summary>
		/// Disposing components also disposes the three ContentCombox controls that were created
		/// with it as their container; the base class is disposed last.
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
		/// Each control gets its register-bit string here. The TRJMR0 bits 6..4 are 000 fCLK, 001
		/// fCLK8, 011 fCLK2, 100 fIL, 101 fELC and 110 fSUB. The TRJIOC0 bits 5..4 for the filter
		/// divisors 1, 8 and 32 are 01, 10 and 11. The priority pairs TRJPR00/TRJPR10 are 0/0 High,
		/// 1/0 Level1, 0/1 Level2 and 1/1 Low. The table rows are clock 0, input 1, count 2 and
		/// interrupt 3.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulsePeriod));
            this.rdofCLK = new System.Windows.Forms.RadioButton();
            this.rdofCLK2 = new System.Windows.Forms.RadioButton();
            this.rdofCLK8 = new System.Windows.Forms.RadioButton();
            this.rdofIL = new System.Windows.Forms.RadioButton();
            this.rdofELC = new System.Windows.Forms.RadioButton();
            this.txtTRJValue = new System.Windows.Forms.TextBox();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdofSUB = new System.Windows.Forms.RadioButton();
            this.lblELCInfo = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINT = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.tlpPulsePeriod = new System.Windows.Forms.TableLayoutPanel();
            this.grpCountValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblpulsemin = new System.Windows.Forms.Label();
            this.lblTRAValue = new System.Windows.Forms.Label();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbPolarity = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRJIOFilter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.txtFilterSampleFreq = new System.Windows.Forms.TextBox();
            this.lblFilterScale = new System.Windows.Forms.Label();
            this.chkTRJIOFilter = new System.Windows.Forms.CheckBox();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.lblTRJIOFilter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            this.tlpPulsePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).BeginInit();
            this.grpCountValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).BeginInit();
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
            textBoxRangeInfo1.Max = 65535D;
            textBoxRangeInfo1.Min = 1D;
            textBoxRangeInfo1.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.ZERO_POSITIVE;
            this.TextBoxManager.SetTextBoxInfo(this.txtTRJValue, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtTRJValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.RANGE);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRJValue, "");
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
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
            this.lblELCInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblELCInfo.Name = "lblELCInfo";
            this.CGResource.SetRegisterBitsString(this.lblELCInfo, "");
            this.CGResource.SetSettingName(this.lblELCInfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblELCInfo, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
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
            this.contentItem6.Tag = "INTTMA_Priority=High";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Level1";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=0";
            this.contentItem7.Tag = "INTTMA_Priority=Level1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level2";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=1";
            this.contentItem8.Tag = "INTTMA_Priority=Level2";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Low";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem9.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=1";
            this.contentItem9.Tag = "INTTMA_Priority=Low";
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
            // tlpPulsePeriod
            // 
            resources.ApplyResources(this.tlpPulsePeriod, "tlpPulsePeriod");
            this.tlpPulsePeriod.Controls.Add(this.grpInterClk, 0, 0);
            this.tlpPulsePeriod.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpPulsePeriod.Controls.Add(this.grpCountValue, 0, 2);
            this.tlpPulsePeriod.Controls.Add(this.grpInput, 0, 1);
            this.tlpPulsePeriod.Name = "tlpPulsePeriod";
            this.CGResource.SetRegisterBitsString(this.tlpPulsePeriod, "");
            this.CGResource.SetSettingName(this.tlpPulsePeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPulsePeriod, "");
            // 
            // grpCountValue
            // 
            this.grpCountValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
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
            this.lblpulsemin.ForeColor = System.Drawing.SystemColors.HotTrack;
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
            // grpInput
            // 
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpInput.Controls.Add(this.cmbPolarity);
            this.grpInput.Controls.Add(this.cmbTRJIOFilter);
            this.grpInput.Controls.Add(this.txtFilterSampleFreq);
            this.grpInput.Controls.Add(this.lblFilterScale);
            this.grpInput.Controls.Add(this.chkTRJIOFilter);
            this.grpInput.Controls.Add(this.lblPolarity);
            this.grpInput.Controls.Add(this.lblTRJIOFilter);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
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
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPolarity, "Name=TRJIOC0,bit0=0 | Name=TRJIOC0,bit0=1");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "L";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbPolarity;
            this.contentItem1.RegisterBitsString = "Name=TRJIOC0,bit0=0";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "H";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbPolarity;
            this.contentItem2.RegisterBitsString = "Name=TRJIOC0,bit0=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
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
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRJIOFilter, "Name=TRJIOC0,bit5=0,bit4=1 | Name=TRJIOC0,bit5=1,bit4=0 | Name=TRJIOC0,bit5=1,bit4=1");
            this.cmbTRJIOFilter.SelectedIndexChanged += new System.EventHandler(this.cmbSample_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "1";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem3.RegisterBitsString = "Name=TRJIOC0,bit5=0,bit4=1";
            this.contentItem3.Tag = "PulsePeriod";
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
            // txtFilterSampleFreq
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtFilterSampleFreq, null);
            resources.ApplyResources(this.txtFilterSampleFreq, "txtFilterSampleFreq");
            this.txtFilterSampleFreq.Name = "txtFilterSampleFreq";
            this.txtFilterSampleFreq.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtFilterSampleFreq, "");
            this.CGResource.SetSettingName(this.txtFilterSampleFreq, "");
            this.TextBoxManager.SetTextBoxType(this.txtFilterSampleFreq, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.UNLIMIT);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtFilterSampleFreq, "");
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
            // lblPolarity
            // 
            resources.ApplyResources(this.lblPolarity, "lblPolarity");
            this.lblPolarity.Name = "lblPolarity";
            this.CGResource.SetRegisterBitsString(this.lblPolarity, "");
            this.CGResource.SetSettingName(this.lblPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPolarity, "");
            // 
            // lblTRJIOFilter
            // 
            resources.ApplyResources(this.lblTRJIOFilter, "lblTRJIOFilter");
            this.lblTRJIOFilter.Name = "lblTRJIOFilter";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOFilter, "");
            this.CGResource.SetSettingName(this.lblTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOFilter, "");
            // 
            // TmrjPulsePeriod
            // 
            this.Controls.Add(this.tlpPulsePeriod);
            this.Name = "TmrjPulsePeriod";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            this.tlpPulsePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).EndInit();
            this.grpCountValue.ResumeLayout(false);
            this.grpCountValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).EndInit();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Passed to each ContentCombox constructor so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpPulsePeriod;
        private Infragistics.Win.Misc.UltraGroupBox grpInterClk;
        private System.Windows.Forms.RadioButton rdofCLK;
        private System.Windows.Forms.RadioButton rdofCLK2;
        private System.Windows.Forms.RadioButton rdofCLK8;
        /// <summary>
        /// rdofIL and rdofSUB are the only radios with MouseDown handlers, and the only ones whose
        /// errors and AutoCheck are set from fRTC.
        /// </summary>
        private System.Windows.Forms.RadioButton rdofIL;
        private System.Windows.Forms.RadioButton rdofELC;
        /// <summary>
        /// Moved left together with rdofELC when ShowDefaultCore hides the fSUB radio.
        /// </summary>
        private System.Windows.Forms.Label lblELCInfo;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private System.Windows.Forms.Label lblPolarity;
        private System.Windows.Forms.CheckBox chkTRJIOFilter;
        private System.Windows.Forms.Label lblTRJIOFilter;
        private System.Windows.Forms.Label lblFilterScale;
        private Infragistics.Win.Misc.UltraGroupBox grpCountValue;
        private System.Windows.Forms.Label lblTRAValue;
        /// <summary>
        /// Its text is range-checked by TextBoxManager and becomes TRJ0, or 65535 while the text
        /// has an error.
        /// </summary>
        private System.Windows.Forms.TextBox txtTRJValue;
        private System.Windows.Forms.Label lblpulsemin;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINT;
        private System.Windows.Forms.Label lblINTPriority;
        /// <summary>
        /// Read-only; RefreshCmbSample fills it with fCLK divided by the selected filter divisor.
        /// </summary>
        private System.Windows.Forms.TextBox txtFilterSampleFreq;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRJIOFilter;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbPolarity;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        /// <summary>
        /// Hidden by ShowDefaultCore when the parent reports no fSUB clock.
        /// </summary>
        private System.Windows.Forms.RadioButton rdofSUB;
        #endregion
    }
}
