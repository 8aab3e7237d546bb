/*
 * Provides the settings panel for one timer channel that outputs a square wave, where the user
 * enters the width of one phase and its time unit. As an IClockProvider, it hands its
 * ClockSelector to the clock allocation in GetClockList and scores each candidate divided clock
 * through CheckValid. After allocation, DoAfterAllocClock redraws the labels and waveform from the
 * chosen line and TDR value. The same selector state then drives the register bits and code tags
 * emitted for generation. Shared state is the unit divisor scale, the selector and two label
 * templates, so InitilizeByChannelCore must run before anything reads clockselector or tdrLabel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	public class TauSquare : TauFun, IClockProvider
	{
		/// <summary>
		/// Divisor that turns the entered number into seconds: 1000 for ms, 1000000 for us and
		/// 1000000000 for ns. The starting value matches the default unit "us", and only
		/// cmbScale_SelectedIndexChanged changes it.
		/// </summary>
		private double scale = 1000000d;

		/// <summary>
		/// Created in InitilizeByChannelCore and null before that. It carries the allocated clock
		/// line, the chosen TDR value (AllockKValue) and the best error so far.
		/// </summary>
		private ClockSelector clockselector;

		private string tdrLabel;

		private string cycleinfo;

		/// <summary>
		/// Owns the ContentCombox instances built in InitializeComponent and is disposed with the
		/// panel.
		/// </summary>
		private IContainer components;

		private TableLayoutPanel tlpInterval;

		private UltraGroupBox grpSquareWidth;

		private Label lblSquareWidth;

		private TextBox txtSquareWidth;

		private CheckBox chkStartINT;

		private ContentCombox cmbScaleSquareWidth;

		private UltraGroupBox grpOutput;

		private Label lblOutputLevel;

		private ContentCombox cmbOutputLevel;

		private UltraGroupBox grpINT;

		private CheckBox chkINTEn;

		private Label lblINTCR00Priority;

		private ContentCombox cmbINTCR00Priority;

		private Label lblSquareWidthCurValue;

		/// <summary>
		/// Waveform preview. TCRmn receives the TDR value so the drawn counter matches the setting.
		/// </summary>
		private SquareWaveDownCounterDynamicPicture PicSquare;

		private Label lblWaveform;

		private Label lblPicCycValue;

		private Label lblTO;

		private Label lblTCR0n;

		private ContentItem contentItem1;

		private ContentItem contentItem2;

		private ContentItem contentItem3;

		private ContentItem contentItem4;

		private ContentItem contentItem5;

		private ContentItem contentItem6;

		private ContentItem contentItem7;

		private ContentItem contentItem8;

		private ContentItem contentItem9;

		private Label lblInt;

		private Label lblTdr;

		private CheckBox chkOutputDisable;

		public TauSquare(string mname)
		{
			// InitializeComponent has to come first, because the lines below read the label text
			// and detach a handler that it attaches.
			InitializeComponent();
			base.MacroType = mname;
			// The label's designer text is kept as a template with "xxx" and "yy" placeholders.
			// RefreshGUI overwrites the label, so the template has to be saved before that
			// happens.
			cycleinfo = lblPicCycValue.Text;
			// The designer wires the range checker straight to TextChanged. Detaching it here
			// leaves only txtSquareWidthValue_TextChanged, which runs the check and then asks for
			// a new clock, so the check does not run twice.
			txtSquareWidth.TextChanged -= TextBoxManager.RangeChecker.RangeTextBox_TextChanged;
		}

		protected override void InitilizeByChannelCore(string channel, IProject project)
		{
			// The base call runs first so that Channel and RelatedProject are set before the code
			// below uses them.
			base.InitilizeByChannelCore(channel, project);
			clockselector = new ClockSelector(this);
			// Scoring of candidate clocks is routed back to this panel, so the allocation is
			// judged against the entered width.
			clockselector.ValidCheck = CheckValid;
			// The TDR label template is kept for the same reason. Its "xx" placeholder is replaced
			// on every refresh.
			tdrLabel = lblTdr.Text;
			// InitialPicture reads tdrLabel, so the template must be saved first.
			InitialPicture();
			// Only channel 2 offers the output-disable option. When it is hidden, the controls
			// below it move up 20 px and the group shrinks by 20 px to close the gap. This move
			// happens once per initialisation.
			if (base.Channel == "2")
			{
				chkOutputDisable.Visible = true;
				// The project option starts as "true", matching the disable box in its unchecked
				// state.
				OptionsService.GetOptions(base.RelatedProject).SetData("TO02_OUT_ENABLE", "true");
				// Returning here skips the 20 px shift, so channel 2 keeps the designer layout.
				return;
			}
			chkOutputDisable.Visible = false;
			lblOutputLevel.Location = new System.Drawing.Point(lblOutputLevel.Location.X, lblOutputLevel.Location.Y - 20);
			cmbOutputLevel.Location = new System.Drawing.Point(cmbOutputLevel.Location.X, cmbOutputLevel.Location.Y - 20);
			lblWaveform.Location = new System.Drawing.Point(lblWaveform.Location.X, lblWaveform.Location.Y - 20);
			lblTCR0n.Location = new System.Drawing.Point(lblTCR0n.Location.X, lblTCR0n.Location.Y - 20);
			lblTdr.Location = new System.Drawing.Point(lblTdr.Location.X, lblTdr.Location.Y - 20);
			lblTO.Location = new System.Drawing.Point(lblTO.Location.X, lblTO.Location.Y - 20);
			lblInt.Location = new System.Drawing.Point(lblInt.Location.X, lblInt.Location.Y - 20);
			PicSquare.Location = new System.Drawing.Point(PicSquare.Location.X, PicSquare.Location.Y - 20);
			lblPicCycValue.Location = new System.Drawing.Point(lblPicCycValue.Location.X, lblPicCycValue.Location.Y - 20);
			grpOutput.Height -= 20;
		}

		protected override void SetExtendInfo(IDictionary<string, string> globalvars)
		{
			base.SetExtendInfo(globalvars);
			// The width may have just been restored from globalvars, so a fresh clock is requested
			// to bring the TDR value in line with it.
			NotifyClockChanged();
		}

		protected override FunCollection GetInuseExtendFun()
		{
			FunCollection funs = new FunCollection();
			// Produces, for example, "<macro name>_Channel2_Start" for channel 2.
			funs.Add(string.Format("{0}_Channel{1}_Start", base.TopMacro.MacroName, base.Channel));
			funs.Add(string.Format("{0}_Channel{1}_Stop", base.TopMacro.MacroName, base.Channel));
			return funs;
		}

		protected override RegisterSetCollection GetInuseExtendReigsterSet()
		{
			RegisterSetCollection registerSetCollection = new RegisterSetCollection();
			// The TOM/TOL/TOE/TS/TT bit index is the channel number. The register suffix is the
			// unit number.
			registerSetCollection.Add("TOM" + int.Parse(base.TopMacro.Channel), int.Parse(base.Channel), RegisterBitValue.Zero);
			registerSetCollection.Add("TOL" + int.Parse(base.TopMacro.Channel), int.Parse(base.Channel), RegisterBitValue.Zero);
			registerSetCollection.Add("TOE" + int.Parse(base.TopMacro.Channel), int.Parse(base.Channel), RegisterBitValue.One);
			registerSetCollection.Add("TS" + int.Parse(base.TopMacro.Channel), int.Parse(base.Channel), RegisterBitValue.One);
			registerSetCollection.Add("TT" + int.Parse(base.TopMacro.Channel), int.Parse(base.Channel), RegisterBitValue.One);
			// Register names join unit and channel. For example, unit "0" and channel "2" give
			// "TMR02" and "TDR02".
			string sregname = "TMR" + base.TopMacro.Channel + base.Channel;
			string text = "TDR" + base.TopMacro.Channel + base.Channel;
			if (base.Channel.Equals("2"))
			{
				// TIOS0 bit 3 follows the disable box, and only for channel 2.
				if (chkOutputDisable.Checked)
				{
					registerSetCollection.Add("TIOS0", 3, RegisterBitValue.One);
				}
				else
				{
					registerSetCollection.Add("TIOS0", 3, RegisterBitValue.Zero);
				}
			}
			// The clock line name selects TMR bits 15:14. With no allocated line, CKM0 and TDR=0
			// are emitted instead, so the generated code stays complete.
			if (clockselector.AllocLine != null)
			{
				// Line names "0" to "3" map to bits 15:14 as 00, 10, 01 and 11. Any other name
				// writes neither bit but still writes the TDR value.
				if (clockselector.AllocLine.LineName == "0")
				{
					registerSetCollection.Add(sregname, 15, RegisterBitValue.Zero);
					registerSetCollection.Add(sregname, 14, RegisterBitValue.Zero);
				}
				else if (clockselector.AllocLine.LineName == "1")
				{
					registerSetCollection.Add(sregname, 15, RegisterBitValue.One);
					registerSetCollection.Add(sregname, 14, RegisterBitValue.Zero);
				}
				else if (clockselector.AllocLine.LineName == "2")
				{
					registerSetCollection.Add(sregname, 15, RegisterBitValue.Zero);
					registerSetCollection.Add(sregname, 14, RegisterBitValue.One);
				}
				else if (clockselector.AllocLine.LineName == "3")
				{
					registerSetCollection.Add(sregname, 15, RegisterBitValue.One);
					registerSetCollection.Add(sregname, 14, RegisterBitValue.One);
				}
				registerSetCollection.Add(text, clockselector.AllockKValue, base.RelatedProject);
			}
			else
			{
				registerSetCollection.Add(text, 0, base.RelatedProject);
				registerSetCollection.Add(sregname, 15, RegisterBitValue.Zero);
				registerSetCollection.Add(sregname, 14, RegisterBitValue.Zero);
			}
			// The remaining listed TMR bits are all written as zero. Bit 0 is not set here,
			// because chkStartINT's register bit strings supply it.
			registerSetCollection.Add(sregname, 12, RegisterBitValue.Zero);
			if (base.Channel == "1" || base.Channel == "3")
			{
				registerSetCollection.Add(sregname, 11, RegisterBitValue.Zero);
			}
			else
			{
				registerSetCollection.Add(sregname, 11, RegisterBitValue.Zero);
			}
			registerSetCollection.Add(sregname, 10, RegisterBitValue.Zero);
			registerSetCollection.Add(sregname, 9, RegisterBitValue.Zero);
			registerSetCollection.Add(sregname, 8, RegisterBitValue.Zero);
			registerSetCollection.Add(sregname, 3, RegisterBitValue.Zero);
			registerSetCollection.Add(sregname, 2, RegisterBitValue.Zero);
			registerSetCollection.Add(sregname, 1, RegisterBitValue.Zero);
			return registerSetCollection;
		}

		protected override TagCollection GetInuseExtendTag()
		{
			TagCollection tagCollection = new TagCollection();
			if (clockselector.AllocLine != null)
			{
				if (clockselector.AllocLine.LineName == "0")
				{
					// Each clock tag name corresponds to the bit pattern written to TMR bits 15:14
					// in GetInuseExtendReigsterSet.
					tagCollection.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
				}
				else if (clockselector.AllocLine.LineName == "1")
				{
					tagCollection.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
				}
				else if (clockselector.AllocLine.LineName == "2")
				{
					tagCollection.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
				}
				else if (clockselector.AllocLine.LineName == "3")
				{
					tagCollection.Add("TAU_CHANNEL_CLOCK", "_C000_TAU_CLOCK_SELECT_CKM3");
				}
				// TAU_TDR_VALUE is four uppercase hex digits without a prefix. For example, 799
				// becomes "031F".
				string text = clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
				tagCollection.Add("TAU_TDR_VALUE", text);
				// The divisor is 2^M. For example, M=5 gives 32.
				tagCollection.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2.0, clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
				tagCollection.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(clockselector.AllocLine.NowMValue));
			}
			else
			{
				tagCollection.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
				tagCollection.Add("TAU_TDR_VALUE", "0000");
				// With no allocated line, the divisor falls back to the first clock line's M
				// value. An empty list or a negative M becomes 0, which gives divisor 1.
				int mValue = (((Tau)base.TopMacro).NowLinelist.Count <= 0) ? 0 : ((((Tau)base.TopMacro).NowLinelist[0].NowMValue >= 0) ? ((Tau)base.TopMacro).NowLinelist[0].NowMValue : 0);
				tagCollection.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2.0, mValue)).ToString(CultureService.Service.InvariantCulture));
				tagCollection.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(mValue));
			}
			// Mirrors the TMR bit 0 choice made by the same check box.
			if (chkStartINT.Checked)
			{
				tagCollection.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
			}
			else
			{
				tagCollection.Add("TAU_START_INT_USE", "_0000_TAU_START_INT_UNUSED");
			}
			tagCollection.Add("TAU_CLOCK_MODE", "_0000_TAU_CLOCK_MODE_CKS");
			// Channels 1 and 3 are tagged as 16-bit mode, and every other channel as combination
			// slave.
			if (base.Channel != "1" && base.Channel != "3")
			{
				tagCollection.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
			}
			else
			{
				tagCollection.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
			}
			tagCollection.Add("TAU_16BITS_USE", string.Empty);
			if (base.Channel.Equals("2"))
			{
				// The tag is present only for channel 2, and its value is null.
				tagCollection.Add("OUTPUT_SOURCE_ENABLE", null);
			}
			return tagCollection;
		}

		protected override ReportInfoCollection GetReportCore()
		{
			ReportInfoCollection report = new ReportInfoCollection();
			// The width line carries the actual achieved value shown in lblSquareWidthCurValue as
			// its suffix.
			GenerateReport(report, lblSquareWidth.Text, string.Empty, txtSquareWidth, cmbScaleSquareWidth.Text, ", " + lblSquareWidthCurValue.Text);
			GenerateReport(report, chkStartINT);
			GenerateReport(report, lblOutputLevel.Text, string.Empty, cmbOutputLevel, string.Empty, string.Empty);
			GenerateReport(report, chkINTEn);
			if (base.Channel == "2")
			{
				GenerateReport(report, chkOutputDisable);
			}
			if (chkINTEn.Checked)
			{
				// The suffix names the interrupt. For example, unit "0" and channel "2" give "
				// (INTTM02)". The priority line appears only when the interrupt is enabled.
				GenerateReport(report, lblINTCR00Priority.Text, " (INTTM#u#n)".Replace("#u", base.TopMacro.Channel).Replace("#n", base.Channel), cmbINTCR00Priority, string.Empty, string.Empty);
			}
			return report;
		}

		protected override void ShowDefaultCore()
		{
			// The defaults are 100 us, start interrupt off, output value 0, interrupt on with low
			// priority. Channel 2 also resets its output to enabled.
			txtSquareWidth.Text = 100.ToString();
			cmbScaleSquareWidth.SelectedAttach = "us";
			chkStartINT.Checked = false;
			cmbOutputLevel.SelectedAttach = "OutputValue0";
			chkINTEn.Checked = true;
			cmbINTCR00Priority.SelectedAttach = "low";
			if (base.Channel == "2")
			{
				chkOutputDisable.Visible = true;
				chkOutputDisable.Checked = false;
				OptionsService.GetOptions(base.RelatedProject).SetData("TO02_OUT_ENABLE", "true");
			}
			else
			{
				chkOutputDisable.Visible = false;
			}
		}

		protected override void RefreshTxtRange()
		{
			// The largest width is 2^15 * 65536 clock counts. The smallest is 2 counts. Both are
			// expressed in the chosen unit by dividing Fclk*1000 by scale.
			double rightRange = SetValueWithScale(Math.Pow(2.0, 15.0) * 65536.0 / (Fclk * 1000.0 / scale), scale, false);
			double min = SetValueWithScale(2.0 / (Fclk * 1000.0 / scale), scale, true);
			TextBoxManager.SetTextBoxInfo(txtSquareWidth, min, rightRange);
			// The current text is checked again against the new limits, so its error state matches
			// the new range.
			TextBoxManager.RangeChecker.RefreshTextValue(txtSquareWidth, false);
		}

		public List<ClockSelector> GetClockList(List<ClockLine> linelist)
		{
			// The list holds at most one selector, this channel's own.
			List<ClockSelector> list = new List<ClockSelector>();
			// The clock selector takes part in allocation only while the width text is in range.
			// Otherwise it is cleared, so RefreshGUI shows the invalid-input message.
			if (TextBoxManager.RangeChecker.CheckTextRangeValid(txtSquareWidth) == NumberErrorType.NoError)
			{
				list.Add(clockselector);
			}
			else
			{
				clockselector.Clear();
			}
			return list;
		}

		public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
		{
			// Both lists are ignored. The display is rebuilt only from clockselector's state after
			// allocation.
			RefreshGUI();
		}

		private void InitialPicture()
		{
			// The cycle label stays hidden until RefreshGUI has an allocated line to report.
			lblPicCycValue.Visible = false;
			// Before any allocation, the picture shows the full-scale counter 0xFFFF.
			lblTdr.Text = tdrLabel.Replace("xx", "0xFFFF");
			PicSquare.TCRmn = 65535;
			PicSquare.Refresh();
		}

		/// <summary>
		/// Scores one candidate divided clock for the pulse width and keeps it only when it beats
		/// the best error found so far. The caller seeds cs.ErrorPercent, and a true result means
		/// AllockKValue now holds this clock's TDR value.
		/// </summary>
		private bool CheckValid(ClockSelector cs, double dividedclock)
		{
			bool result = false;
			TextBoxRangeInfo textBoxInfo = TextBoxManager.GetTextBoxInfo(txtSquareWidth);
			// The entered width is converted to seconds using the current unit. For example, 100
			// us gives 100 / 1000000 = 0.0001 s.
			double widthInSeconds = textBoxInfo.ValidValue / scale;
			int maxTdrValue = 65535;
			// The width in counts is rounded and then reduced by one, because the width produced
			// is TDR+1 counts. For example, 0.0001 s at 8 MHz gives 800 counts, so TDR is 799.
			int tdrValue = (int)(widthInSeconds * dividedclock + 0.5) - 1;
			// The result is clamped to 1..65535 so that it fits the 16-bit TDR. A width too short
			// or too long for this clock then scores a large error instead of wrapping.
			tdrValue = ((tdrValue >= 1) ? tdrValue : 1);
			tdrValue = ((tdrValue <= maxTdrValue) ? tdrValue : maxTdrValue);
			// The error is in seconds, not a percentage. It measures the gap between the achieved
			// width (TDR+1)/clock and the requested width.
			double widthError = Math.Abs((tdrValue + 1) / dividedclock - widthInSeconds);
			// The comparison is strict, so on an equal error the earlier candidate is kept. For a
			// clamped case, 1 s at 8 MHz gives 7999999, which is clamped to 65535, and the error
			// is 1 - 65536/8000000 ≈ 0.9918 s, so almost any unclamped clock wins.
			if (widthError < cs.ErrorPercent)
			{
				cs.AllockKValue = tdrValue;
				cs.ErrorPercent = widthError;
				result = true;
			}
			return result;
		}

		private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only scale changes, not the number in the box, so 100 now means 100 of the new unit.
			// Switching from us to ms turns 100 us into 100 ms, which is why the range and the
			// clock are both refreshed.
			switch ((sender as ContentCombox).SelectedAttach.ToString())
			{
			// An unknown unit leaves scale unchanged. The range is still refreshed and a new clock
			// is requested.
			case "ms":
				scale = 1000.0;
				break;
			case "us":
				scale = 1000000.0;
				break;
			case "ns":
				scale = 1000000000.0;
				break;
			}
			RefreshTxtRange();
			NotifyClockChanged();
		}

		private void chkINTEn_CheckedChanged(object sender, EventArgs e)
		{
			// The priority label and its combo box are enabled only while the interrupt is on.
			lblINTCR00Priority.Enabled = (cmbINTCR00Priority.Enabled = chkINTEn.Checked);
		}

		private void txtSquareWidthValue_TextChanged(object sender, EventArgs e)
		{
			// The range check runs before the clock request, so the allocation sees whether the
			// new text is valid.
			TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
			NotifyClockChanged();
		}

		private void RefreshGUI()
		{
			if (clockselector.AllocLine != null)
			{
				lblPicCycValue.Visible = true;
				lblSquareWidthCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
				// The actual width is (TDR+1)/divided clock, converted back into the entered unit.
				lblSquareWidthCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", DisplayCurrentValue(txtSquareWidth, (double)(clockselector.AllockKValue + 1) / clockselector.AllocLine.NowDividedClock * scale, scale));
				// The cycle shown under the waveform is twice the actual width, because a square
				// wave has one high and one low phase of equal length.
				lblPicCycValue.Text = cycleinfo.Replace("xxx", (double.Parse(DisplayCurrentValue(txtSquareWidth, (double)(clockselector.AllockKValue + 1) / clockselector.AllocLine.NowDividedClock * scale, scale), CultureService.Service.InvariantCulture) * 2.0).ToString(CultureService.Service.InvariantCulture)).Replace("yy", cmbScaleSquareWidth.SelectedContentItem.Text);
				// The label uses CurrentUICulture, while the code tag uses InvariantCulture.
				lblTdr.Text = tdrLabel.Replace("xx", "0x" + clockselector.AllockKValue.ToString("X4", CultureService.Service.CurrentUICulture));
				PicSquare.TCRmn = clockselector.AllockKValue;
				PicSquare.Refresh();
			}
			else
			{
				// Clearing the selector leaves GetInuseExtendReigsterSet and GetInuseExtendTag on
				// their no-line branch, which writes TDR 0 and CKM0.
				clockselector.Clear();
				lblSquareWidthCurValue.ForeColor = System.Drawing.Color.Red;
				lblSquareWidthCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
			}
		}

		private void cmbOutputLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// "OutputValue0" is drawn as an initial High, and any other choice as Low.
			if (cmbOutputLevel.SelectedAttach != null && cmbOutputLevel.SelectedAttach.ToString() == "OutputValue0")
			{
				PicSquare.InitialOutputLevel = OutputLevel.High;
			}
			else
			{
				PicSquare.InitialOutputLevel = OutputLevel.Low;
			}
			// The waveform is redrawn only while the width box shows no error. This avoids drawing
			// with a stale TDR value.
			if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtSquareWidth)))
			{
				PicSquare.Refresh();
			}
		}

		private void chkStartINT_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is reset first and then set only when the box is checked, so it always
			// equals chkStartINT.Checked.
			PicSquare.GenerateInterrputWhenStart = false;
			if (chkStartINT.Checked)
			{
				PicSquare.GenerateInterrputWhenStart = true;
			}
			if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtSquareWidth)))
			{
				PicSquare.Refresh();
			}
		}

		protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
		{
			// For channel 2, the global TO02_ENABLE value is the inverse of the disable box.
			if (base.Channel == "2")
			{
				if (chkOutputDisable.Checked)
				{
					infos.SetData("TO02_ENABLE", "false");
				}
				else
				{
					infos.SetData("TO02_ENABLE", "true");
				}
			}
		}

		/// <summary>
		/// This keeps the project option TO02_OUT_ENABLE in step with the box. The output level can
		/// only be changed while the output is enabled.
		/// </summary>
		private void chkOutputDisable_CheckedChanged(object sender, EventArgs e)
		{
			SerializableData options = OptionsService.GetOptions(base.RelatedProject);
			// The output level label and combo box are disabled together while output is disabled.
			lblOutputLevel.Enabled = (cmbOutputLevel.Enabled = !chkOutputDisable.Checked);
			if (chkOutputDisable.Checked)
			{
				options.SetData("TO02_OUT_ENABLE", "false");
			}
			else
			{
				options.SetData("TO02_OUT_ENABLE", "true");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is null only if InitializeComponent did not run. Child controls are
			// disposed by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout and attaches every event handler, so property changes made
		/// after this call raise those handlers. The width range of 0 to 100 holds only until
		/// RefreshTxtRange replaces it, and the picture's TCRmn value of 65534 is replaced by
		/// InitialPicture. The "#u" and "#n" markers in register and function strings stand for
		/// unit and channel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TauSquare));
			TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
			contentItem1 = new ContentItem();
			contentItem2 = new ContentItem();
			contentItem3 = new ContentItem();
			contentItem4 = new ContentItem();
			cmbOutputLevel = new ContentCombox(components);
			contentItem5 = new ContentItem();
			contentItem6 = new ContentItem();
			cmbINTCR00Priority = new ContentCombox(components);
			contentItem7 = new ContentItem();
			contentItem8 = new ContentItem();
			contentItem9 = new ContentItem();
			tlpInterval = new TableLayoutPanel();
			grpSquareWidth = new UltraGroupBox();
			cmbScaleSquareWidth = new ContentCombox(components);
			chkStartINT = new CheckBox();
			lblSquareWidth = new Label();
			lblSquareWidthCurValue = new Label();
			txtSquareWidth = new TextBox();
			grpOutput = new UltraGroupBox();
			chkOutputDisable = new CheckBox();
			lblTdr = new Label();
			lblInt = new Label();
			lblTO = new Label();
			lblTCR0n = new Label();
			lblPicCycValue = new Label();
			lblWaveform = new Label();
			lblOutputLevel = new Label();
			PicSquare = new SquareWaveDownCounterDynamicPicture();
			grpINT = new UltraGroupBox();
			chkINTEn = new CheckBox();
			lblINTCR00Priority = new Label();
			((ISupportInitialize)TextBoxManager).BeginInit();
			((ISupportInitialize)cmbOutputLevel).BeginInit();
			((ISupportInitialize)cmbINTCR00Priority).BeginInit();
			tlpInterval.SuspendLayout();
			((ISupportInitialize)grpSquareWidth).BeginInit();
			grpSquareWidth.SuspendLayout();
			((ISupportInitialize)cmbScaleSquareWidth).BeginInit();
			((ISupportInitialize)grpOutput).BeginInit();
			grpOutput.SuspendLayout();
			((ISupportInitialize)grpINT).BeginInit();
			grpINT.SuspendLayout();
			SuspendLayout();
			// contentItem1
			contentItem1.Attach = "ms";
			contentItem1.AttachData = null;
			contentItem1.OnwerContentCombox = null;
			contentItem1.Tag = "ms";
			resources.ApplyResources(contentItem1, "contentItem1");
			// contentItem2
			contentItem2.Attach = "us";
			contentItem2.AttachData = null;
			contentItem2.OnwerContentCombox = null;
			contentItem2.Tag = "µs";
			resources.ApplyResources(contentItem2, "contentItem2");
			// contentItem3
			contentItem3.Attach = "ns";
			contentItem3.AttachData = null;
			contentItem3.OnwerContentCombox = null;
			contentItem3.Tag = "ns";
			resources.ApplyResources(contentItem3, "contentItem3");
			// contentItem4
			contentItem4.Attach = "OutputValue0";
			contentItem4.AttachData = null;
			contentItem4.OnwerContentCombox = cmbOutputLevel;
			contentItem4.RegisterBitsString = "Name=TO#u#n,bitvalue=0";
			contentItem4.Tag = "TAU_OUTPUT_VALUE_0";
			resources.ApplyResources(contentItem4, "contentItem4");
			// cmbOutputLevel
			cmbOutputLevel.ContainerMacro = this;
			cmbOutputLevel.DrawMode = DrawMode.OwnerDrawFixed;
			cmbOutputLevel.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbOutputLevel.ErrorDisplayControl = null;
			cmbOutputLevel.Items.AddRange(new object[] { contentItem4, contentItem5 });
			cmbOutputLevel.LastItem = null;
			resources.ApplyResources(cmbOutputLevel, "cmbOutputLevel");
			cmbOutputLevel.Name = "cmbOutputLevel";
			cmbOutputLevel.SelectedAttach = null;
			CGResource.SetSettingName(cmbOutputLevel, "OuputValue");
			CGResource.SetUnCheckedRegisterBitsString(cmbOutputLevel, "Name=TO#u#n,bitvalue=0 | Name=TO#u#n,bitvalue=1");
			cmbOutputLevel.SelectedIndexChanged += cmbOutputLevel_SelectedIndexChanged;
			// contentItem5
			contentItem5.Attach = "OutputValue1";
			contentItem5.AttachData = null;
			contentItem5.OnwerContentCombox = cmbOutputLevel;
			contentItem5.RegisterBitsString = "Name=TO#u#n,bitvalue=1";
			contentItem5.Tag = "TAU_OUTPUT_VALUE_1";
			resources.ApplyResources(contentItem5, "contentItem5");
			// contentItem6
			contentItem6.Attach = "high";
			contentItem6.AttachData = null;
			contentItem6.OnwerContentCombox = cmbINTCR00Priority;
			contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
			contentItem6.Tag = "TAU_INTTM0_PRIORITY=High,PRIORITYKEY=TAU_INTTM0_PRIORITY";
			resources.ApplyResources(contentItem6, "contentItem6");
			// cmbINTCR00Priority
			cmbINTCR00Priority.ContainerMacro = this;
			cmbINTCR00Priority.DrawMode = DrawMode.OwnerDrawFixed;
			cmbINTCR00Priority.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbINTCR00Priority.ErrorDisplayControl = null;
			cmbINTCR00Priority.Items.AddRange(new object[] { contentItem6, contentItem7, contentItem8, contentItem9 });
			cmbINTCR00Priority.LastItem = null;
			resources.ApplyResources(cmbINTCR00Priority, "cmbINTCR00Priority");
			cmbINTCR00Priority.Name = "cmbINTCR00Priority";
			cmbINTCR00Priority.SelectedAttach = null;
			CGResource.SetSettingName(cmbINTCR00Priority, "Master interrupt priority");
			CGResource.SetUnCheckedRegisterBitsString(cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
			// contentItem7
			contentItem7.Attach = "level1";
			contentItem7.AttachData = null;
			contentItem7.OnwerContentCombox = cmbINTCR00Priority;
			contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
			contentItem7.Tag = "TAU_INTTM0_PRIORITY=Level1,PRIORITYKEY=TAU_INTTM0_PRIORITY";
			resources.ApplyResources(contentItem7, "contentItem7");
			// contentItem8
			contentItem8.Attach = "level2";
			contentItem8.AttachData = null;
			contentItem8.OnwerContentCombox = cmbINTCR00Priority;
			contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
			contentItem8.Tag = "TAU_INTTM0_PRIORITY=Level2,PRIORITYKEY=TAU_INTTM0_PRIORITY";
			resources.ApplyResources(contentItem8, "contentItem8");
			// contentItem9
			contentItem9.Attach = "low";
			contentItem9.AttachData = null;
			contentItem9.OnwerContentCombox = cmbINTCR00Priority;
			contentItem9.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
			contentItem9.Tag = "TAU_INTTM0_PRIORITY=Low,PRIORITYKEY=TAU_INTTM0_PRIORITY";
			resources.ApplyResources(contentItem9, "contentItem9");
			// tlpInterval
			resources.ApplyResources(tlpInterval, "tlpInterval");
			tlpInterval.Controls.Add(grpSquareWidth, 0, 0);
			tlpInterval.Controls.Add(grpOutput, 0, 1);
			tlpInterval.Controls.Add(grpINT, 0, 2);
			tlpInterval.Name = "tlpInterval";
			CGResource.SetRegisterBitsString(tlpInterval, "");
			CGResource.SetSettingName(tlpInterval, "");
			CGResource.SetUnCheckedRegisterBitsString(tlpInterval, "");
			// grpSquareWidth
			grpSquareWidth.BorderStyle = (GroupBoxBorderStyle)1;
			grpSquareWidth.Controls.Add(cmbScaleSquareWidth);
			grpSquareWidth.Controls.Add(chkStartINT);
			grpSquareWidth.Controls.Add(lblSquareWidth);
			grpSquareWidth.Controls.Add(lblSquareWidthCurValue);
			grpSquareWidth.Controls.Add(txtSquareWidth);
			resources.ApplyResources(grpSquareWidth, "grpSquareWidth");
			grpSquareWidth.Name = "grpSquareWidth";
			CGResource.SetRegisterBitsString(grpSquareWidth, "");
			CGResource.SetSettingName(grpSquareWidth, "");
			CGResource.SetUnCheckedRegisterBitsString(grpSquareWidth, "");
			// cmbScaleSquareWidth
			cmbScaleSquareWidth.ContainerMacro = this;
			cmbScaleSquareWidth.DrawMode = DrawMode.OwnerDrawFixed;
			cmbScaleSquareWidth.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbScaleSquareWidth.ErrorDisplayControl = null;
			cmbScaleSquareWidth.Items.AddRange(new object[] { contentItem1, contentItem2, contentItem3 });
			cmbScaleSquareWidth.LastItem = null;
			resources.ApplyResources(cmbScaleSquareWidth, "cmbScaleSquareWidth");
			cmbScaleSquareWidth.Name = "cmbScaleSquareWidth";
			cmbScaleSquareWidth.SelectedAttach = null;
			CGResource.SetSettingName(cmbScaleSquareWidth, "ValueScale");
			CGResource.SetUnCheckedRegisterBitsString(cmbScaleSquareWidth, "Empty | Empty | Empty");
			cmbScaleSquareWidth.SelectedIndexChanged += cmbScale_SelectedIndexChanged;
			// chkStartINT
			resources.ApplyResources(chkStartINT, "chkStartINT");
			chkStartINT.Checked = true;
			chkStartINT.CheckState = CheckState.Checked;
			chkStartINT.Name = "chkStartINT";
			CGResource.SetRegisterBitsString(chkStartINT, "Name=TMR#u#n,bit0=1");
			CGResource.SetSettingName(chkStartINT, "Generate interrupt when counting started");
			CGResource.SetUnCheckedRegisterBitsString(chkStartINT, "Name=TMR#u#n,bit0=0");
			chkStartINT.CheckedChanged += chkStartINT_CheckedChanged;
			// lblSquareWidth
			resources.ApplyResources(lblSquareWidth, "lblSquareWidth");
			lblSquareWidth.Name = "lblSquareWidth";
			CGResource.SetRegisterBitsString(lblSquareWidth, "");
			CGResource.SetSettingName(lblSquareWidth, "");
			CGResource.SetUnCheckedRegisterBitsString(lblSquareWidth, "");
			// lblSquareWidthCurValue
			resources.ApplyResources(lblSquareWidthCurValue, "lblSquareWidthCurValue");
			lblSquareWidthCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
			lblSquareWidthCurValue.Name = "lblSquareWidthCurValue";
			CGResource.SetRegisterBitsString(lblSquareWidthCurValue, "");
			CGResource.SetSettingName(lblSquareWidthCurValue, "");
			CGResource.SetUnCheckedRegisterBitsString(lblSquareWidthCurValue, "");
			// txtSquareWidth
			TextBoxManager.SetErrorDisplayControl(txtSquareWidth, txtSquareWidth);
			resources.ApplyResources(txtSquareWidth, "txtSquareWidth");
			txtSquareWidth.Name = "txtSquareWidth";
			CGResource.SetRegisterBitsString(txtSquareWidth, "");
			CGResource.SetSettingName(txtSquareWidth, "Square width");
			textBoxRangeInfo1.Max = 100d;
			textBoxRangeInfo1.Min = 0d;
			TextBoxManager.SetTextBoxInfo(txtSquareWidth, textBoxRangeInfo1);
			TextBoxManager.SetTextBoxType(txtSquareWidth, TextBoxType.Double);
			CGResource.SetUnCheckedRegisterBitsString(txtSquareWidth, "");
			txtSquareWidth.TextChanged += txtSquareWidthValue_TextChanged;
			// grpOutput
			grpOutput.BorderStyle = (GroupBoxBorderStyle)1;
			grpOutput.Controls.Add(chkOutputDisable);
			grpOutput.Controls.Add(lblTdr);
			grpOutput.Controls.Add(lblInt);
			grpOutput.Controls.Add(lblTO);
			grpOutput.Controls.Add(lblTCR0n);
			grpOutput.Controls.Add(lblPicCycValue);
			grpOutput.Controls.Add(lblWaveform);
			grpOutput.Controls.Add(cmbOutputLevel);
			grpOutput.Controls.Add(lblOutputLevel);
			grpOutput.Controls.Add(PicSquare);
			resources.ApplyResources(grpOutput, "grpOutput");
			grpOutput.Name = "grpOutput";
			CGResource.SetRegisterBitsString(grpOutput, "");
			CGResource.SetSettingName(grpOutput, "");
			CGResource.SetUnCheckedRegisterBitsString(grpOutput, "");
			// chkOutputDisable
			resources.ApplyResources(chkOutputDisable, "chkOutputDisable");
			chkOutputDisable.Name = "chkOutputDisable";
			CGResource.SetRegisterBitsString(chkOutputDisable, "Name=TIS03,bitvalue=1");
			CGResource.SetSettingName(chkOutputDisable, "");
			CGResource.SetTag(chkOutputDisable, "OUTPUT_SOURCE_ENABLE");
			CGResource.SetUnCheckedRegisterBitsString(chkOutputDisable, "Name=TIS03,bitvalue=0");
			chkOutputDisable.CheckedChanged += chkOutputDisable_CheckedChanged;
			// lblTdr
			resources.ApplyResources(lblTdr, "lblTdr");
			lblTdr.Name = "lblTdr";
			CGResource.SetRegisterBitsString(lblTdr, "");
			CGResource.SetSettingName(lblTdr, "Divider value ");
			CGResource.SetUnCheckedRegisterBitsString(lblTdr, "");
			// lblInt
			resources.ApplyResources(lblInt, "lblInt");
			lblInt.Name = "lblInt";
			CGResource.SetRegisterBitsString(lblInt, "");
			CGResource.SetSettingName(lblInt, "");
			CGResource.SetUnCheckedRegisterBitsString(lblInt, "");
			// lblTO
			resources.ApplyResources(lblTO, "lblTO");
			lblTO.Name = "lblTO";
			CGResource.SetRegisterBitsString(lblTO, "");
			CGResource.SetSettingName(lblTO, "TO square pin");
			CGResource.SetUnCheckedRegisterBitsString(lblTO, "");
			// lblTCR0n
			resources.ApplyResources(lblTCR0n, "lblTCR0n");
			lblTCR0n.Name = "lblTCR0n";
			CGResource.SetRegisterBitsString(lblTCR0n, "");
			CGResource.SetSettingName(lblTCR0n, "TCR0 channel value");
			CGResource.SetUnCheckedRegisterBitsString(lblTCR0n, "");
			// lblPicCycValue
			resources.ApplyResources(lblPicCycValue, "lblPicCycValue");
			lblPicCycValue.Name = "lblPicCycValue";
			CGResource.SetRegisterBitsString(lblPicCycValue, "");
			CGResource.SetSettingName(lblPicCycValue, "");
			CGResource.SetUnCheckedRegisterBitsString(lblPicCycValue, "");
			// lblWaveform
			resources.ApplyResources(lblWaveform, "lblWaveform");
			lblWaveform.Name = "lblWaveform";
			CGResource.SetRegisterBitsString(lblWaveform, "");
			CGResource.SetSettingName(lblWaveform, "");
			CGResource.SetUnCheckedRegisterBitsString(lblWaveform, "");
			// lblOutputLevel
			resources.ApplyResources(lblOutputLevel, "lblOutputLevel");
			lblOutputLevel.Name = "lblOutputLevel";
			CGResource.SetRegisterBitsString(lblOutputLevel, "");
			CGResource.SetSettingName(lblOutputLevel, "");
			CGResource.SetUnCheckedRegisterBitsString(lblOutputLevel, "");
			// PicSquare
			PicSquare.CounterClearInfo.ClearCount = -1;
			PicSquare.CounterClearInfo.ClearType = CounterClearType.None;
			PicSquare.CounterClearInfo.OutpuIinvertWhenClear = true;
			PicSquare.GenerateInterrputWhenStart = true;
			PicSquare.InitialOutputLevel = OutputLevel.High;
			resources.ApplyResources(PicSquare, "PicSquare");
			PicSquare.Name = "PicSquare";
			CGResource.SetRegisterBitsString(PicSquare, "");
			CGResource.SetSettingName(PicSquare, "");
			PicSquare.SupporrUpDownLine = true;
			PicSquare.TabStop = false;
			PicSquare.TCRmn = 65534;
			CGResource.SetUnCheckedRegisterBitsString(PicSquare, "");
			PicSquare.WaveFormStates = new WaveFormState[] { (WaveFormState)resources.GetObject("PicSquare.WaveFormStates") };
			// grpINT
			grpINT.BorderStyle = (GroupBoxBorderStyle)1;
			grpINT.Controls.Add(cmbINTCR00Priority);
			grpINT.Controls.Add(chkINTEn);
			grpINT.Controls.Add(lblINTCR00Priority);
			resources.ApplyResources(grpINT, "grpINT");
			grpINT.Name = "grpINT";
			CGResource.SetRegisterBitsString(grpINT, "");
			CGResource.SetSettingName(grpINT, "");
			CGResource.SetUnCheckedRegisterBitsString(grpINT, "");
			// chkINTEn
			resources.ApplyResources(chkINTEn, "chkINTEn");
			chkINTEn.Checked = true;
			chkINTEn.CheckState = CheckState.Checked;
			CGResource.SetFun(chkINTEn, "tm40_channel#n_interrupt");
			CGResource.SetInt(chkINTEn, "INTTM0#n");
			chkINTEn.Name = "chkINTEn";
			CGResource.SetRegisterBitsString(chkINTEn, "");
			CGResource.SetSettingName(chkINTEn, "Interrupt");
			CGResource.SetTag(chkINTEn, "TAU_INTTM0_USE");
			CGResource.SetUnCheckedRegisterBitsString(chkINTEn, "");
			chkINTEn.CheckedChanged += chkINTEn_CheckedChanged;
			// lblINTCR00Priority
			resources.ApplyResources(lblINTCR00Priority, "lblINTCR00Priority");
			lblINTCR00Priority.Name = "lblINTCR00Priority";
			CGResource.SetRegisterBitsString(lblINTCR00Priority, "");
			CGResource.SetSettingName(lblINTCR00Priority, "");
			CGResource.SetUnCheckedRegisterBitsString(lblINTCR00Priority, "");
			// TauSquare
			Controls.Add(tlpInterval);
			Name = "TauSquare";
			resources.ApplyResources(this, "$this");
			((ISupportInitialize)TextBoxManager).EndInit();
			((ISupportInitialize)cmbOutputLevel).EndInit();
			((ISupportInitialize)cmbINTCR00Priority).EndInit();
			tlpInterval.ResumeLayout(false);
			((ISupportInitialize)grpSquareWidth).EndInit();
			grpSquareWidth.ResumeLayout(false);
			grpSquareWidth.PerformLayout();
			((ISupportInitialize)cmbScaleSquareWidth).EndInit();
			((ISupportInitialize)grpOutput).EndInit();
			grpOutput.ResumeLayout(false);
			grpOutput.PerformLayout();
			((ISupportInitialize)grpINT).EndInit();
			grpINT.ResumeLayout(false);
			grpINT.PerformLayout();
			ResumeLayout(false);
		}
	}
}
