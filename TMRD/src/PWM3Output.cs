/*
 * Builds the settings form for a timer macro that drives three PWM duty outputs (B, C and D) from
 * one period, and fills it with default values. The constructor creates the controls, stores the
 * macro type, lists the clock-source radio buttons in priority order and fills two notice labels
 * from one message template. InitilizeByChannelCore then adapts the form to the device's pin count
 * and channel, hiding rows and moving others up to close the gaps. ShowDefaultCore runs on the
 * adapted form. It skips any clock choice or duty checkbox that carries an error, so it depends on
 * the layout and error state set up before it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    ///<summary>
    /// Macro interface.
    ///</summary>
    public partial class PWM3Output : FunctionBase
    {
        /// <summary>
        /// TMtrigX_1 changing flag
        /// </summary>
        private string elclinkTMRD0;
        /// <summary>
        /// TMtrigX_2 changing flag
        /// </summary>
        private string elclinkTMRD1;
        /// <summary>
        /// INTP0-TMRD0 changing flag
        /// </summary>
        private bool? intp0linkTMRD;
        /// <summary>
        /// COMP0-TMRD0 changing flag
        /// </summary>
        private bool? comp0TMRD;

        /// <summary>
        /// The designer fields from here on are assigned by InitializeComponent, so they are null
        /// until the constructor has called it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadioButton rdoInternalClock;
        private RadioButton rdoExtClock;
        private RadioButton rdoAuto;
        private RadioButton rdof32;
        private RadioButton rdof8;
        private RadioButton rdof4;
        private RadioButton rdof2;
        private RadioButton rdof1;
        private RadioButton rdofHOCO;
        private RadioButton rdoBoth;
        private RadioButton rdoFalling;
        private RadioButton rdoRising;
        private ContentCombox cmbConOper;
        private ContentCombox cmbTRDGRDRegFunc;
        private ContentCombox cmbTRDGRCRegFunc;
        private ContentCombox cmbPeriodUnit;
        private TextBox txtDuty3;
        private TextBox txtDuty2;
        private TextBox txtDuty1;
        private TextBox txtPeriod;
        private CheckBox chkDuty3;
        private CheckBox chkDuty2;
        private CheckBox chkDuty1;
        private ContentCombox cmbInitOutputLevelD;
        private ContentCombox cmbOutputLevelD;
        private ContentCombox cmbInitOutputLevelC;
        private ContentCombox cmbOutputLevelC;
        private ContentCombox cmbInitOutputLevelB;
        private ContentCombox cmbOutputLevelB;
        private CheckBox chkINTP0Link;
        private CheckBox chkElcLink;
        private ContentCombox cmbTRDIOBCutoff;
        private ContentCombox cmbTRDIOCCutoff;
        private ContentCombox cmbTRDIODCutoff;
        private CheckBox chkINTTRDGRD;
        private CheckBox chkINTTRDGRC;
        private CheckBox chkINTTRDGRB;
        private CheckBox chkINTTRDGRA;
        private CheckBox chkINTOverFlow;
        private ContentCombox cmbINTPriority;
        private TableLayoutPanel tlpTMRD0;
        private UltraGroupBox grpInternalClock;
        private UltraGroupBox grpExtClkEdge;
        private UltraGroupBox grpREGFunction;
        private UltraGroupBox grpCountOperation;
        private Label lblCounterOperation;
        private UltraGroupBox grpOutput;
        private UltraGroupBox grpPWMOutput;
        private Label lblDuty3Unit;
        private Label lblDuty2Unit;
        private Label lblDuty1Unit;
        private Label lblPeriodActualValue;
        private UltraGroupBox grpInterrupt;
        private Label lblPriority;
        private Label lblPeriod;
        private Label lblDuty3ActualValue;
        private Label lblDuty2ActualValue;
        private Label lblDuty1ActualValue;
        private UltraGroupBox grpCountSource;
        private Label lblDuty1;
        private Label lblTRDGRDRegFunc;
        private Label lblTRDGRCRegFunc;
        private Label lblOutputD;
        private Label lblOutputC;
        private Label lblOutputB;
        private Label lblDuty3;
        private Label lblDuty2;
        private Label lblInitOutputD;
        private Label lblInitOutputC;
        private Label lblInitOutputB;
        private Label lblOutputLevelD;
        private Label lblOutputLevelC;
        private Label lblOutputLevelB;
        private UltraGroupBox grpPulseCutoff;
        private Label lblTRDIOBCutoff;
        private Label lblTRDIODCutoff;
        private Label lblTRDIOCCutoff;
        private Label lblIntp0Cutoff;
        private Label lblLinkElc;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem13;
        private ContentItem contentItem16;
        private ContentItem contentItem19;
        private ContentItem contentItem22;
        private ContentItem contentItem12;
        private ContentItem contentItem15;
        private ContentItem contentItem18;
        private ContentItem contentItem21;
        private ContentItem contentItem11;
        private ContentItem contentItem14;
        private ContentItem contentItem17;
        private ContentItem contentItem20;
        private ContentItem contentItem35;
        private ContentItem contentItem36;
        private ContentItem contentItem37;
        private ContentItem contentItem38;
        private ContentItem contentItem24;
        private ContentItem contentItem27;
        private ContentItem contentItem30;
        private ContentItem contentItem33;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem31;
        private ContentItem contentItem32;
        private ContentItem contentItem23;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private ContentItem contentItem34;
        private Label lblFihsource;
        private NormalTimerComponent NormalTimerComponent;
        private UltraGroupBox grpPWMOP;
        private ContentCombox cmbTRDIOD0;
        private Label lblTRDIOD0;
        private ContentCombox cmbTRDIOC0;
        private Label lblTRDIOC0;
        private ContentCombox cmbTRDIOB0;
        private CheckBox chkhazard;
        private Label lblTRDIOB0;
        private ContentCombox cmbSoftwareReleaseTiming;
        private Label lblSoftwareReleaseTiming;
        private ContentCombox cmbReleaseMode;
        private Label lblReleaseMode;
        private ContentCombox cmbedge;
        private Label lbledge;
        private Label lblCOMP0;
        private RadioButton rdoNOcutoff;
        private RadioButton rdoELC;
        private Label lblElc;
        private RadioButton rdoINTP0;
        private Label lblIntp0;
        private RadioButton rdoCOMP0;
        private ContentItem contentItem39;
        private ContentItem contentItem40;
        private ContentItem contentItem42;
        private ContentItem contentItem41;
        private ContentItem contentItem43;
        private ContentItem contentItem44;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private ContentItem contentItem55;
        private ContentItem contentItem56;
        private ContentItem contentItem49;
        private ContentItem contentItem50;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem45;
        private ContentItem contentItem46;
        private ContentItem contentItem47;
        private ContentItem contentItem48;
        private Label lblPWMOPinfo;

        /// <summary>
        /// GRA and GRB interrupt changing flag
        /// </summary>
        private bool interrupta = true;
        private bool interruptb = true;
        /// <summary>
        /// GRC and GRD interrupt changing flag
        /// </summary>
        private bool interruptc = true;
        private bool interruptd = true;
        /// <summary>
        /// allow chanel1 pwm output inuse changing flag
        /// </summary>
        private string pwmop_inuse = "false";

        /// <summary>
        /// Initializes a new instance of the PWM3Output class.
        /// </summary>
        /// <param name="function">Specified function type</param>
        public PWM3Output(string function)
        {
            // This must run first, because the clock list and the label texts below dereference
            // controls that InitializeComponent creates.
            this.InitializeComponent();
            // The caller's function type becomes the macro type, so one form class can serve
            // whichever function string it is built with.
            this.MacroType = function;
            // The order matters: ShowDefaultCore walks this list front to back and checks the
            // first button without a dependency error. Auto is therefore preferred, then f1, f2,
            // f4, f8, f32 and finally HOCO.
            this.rdoclklist = new List<RadioButton>() { this.rdoAuto, this.rdof1, this.rdof2, this.rdof4, this.rdof8, this.rdof32, this.rdofHOCO };
            // One general message serves both notices: its "xxx" placeholder is replaced with the
            // peripheral name, here ELC and on the next line INTP0.
            this.lblLinkElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            this.lblIntp0Cutoff.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP0");
        }

        /// <summary>
        /// change the logic of code generator according to different channel number.
        /// </summary>
        /// <param name="channel">specified channel</param>
        /// <param name="project">specified project</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The pin count comes from the project's platform descriptor as a string and is
            // compared with "24" below. It is assigned before the base initialisation runs.
            Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;
            // The channel and pin-count checks below run only after the base initialisation has
            // finished.
            base.InitilizeByChannelCore(channel, project);
            if (this.Channel == "1")
            {
                // On channel 1 a single chained assignment marks both the TRDIOC1 and TRDIOD1 PWM
                // flags as used.
                this.trdioc1pwmused = this.trdiod1pwmused = true;
            }

            // This branch covers only a 24-pin device on channel 0. Any other pin count, or
            // channel 1 on 24 pins, skips it.
            if (this.Pincount.Equals("24") && this.Channel == "0")
            {
                // When PIOR27 reads "0", every control tied to output C or register GRC is hidden
                // and disabled. The matching D control then takes over C's position in each group.
                if (PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")
                {
                    // Only "general" is passed to SetItemVisible for the GRC function combo,
                    // because C's other roles go with the hidden C rows.
                    this.cmbTRDGRCRegFunc.SetItemVisible(new object[] { "general" });

                    // set controls visible.
                    this.chkDuty2.Visible = this.chkDuty2.Enabled = this.lblDuty2.Visible = this.lblDuty2.Enabled =
                        this.txtDuty2.Visible = this.txtDuty2.Enabled = this.lblDuty2Unit.Visible = this.lblDuty2Unit.Enabled =
                        this.lblDuty2ActualValue.Visible = this.lblDuty2ActualValue.Enabled = false;

                    // set the location.
                    this.chkDuty3.Location = new System.Drawing.Point(this.chkDuty2.Location.X, this.chkDuty2.Location.Y);
                    // Each Duty3 control copies the location of its Duty2 counterpart. This is
                    // read before anything else moves, so the third duty row lands exactly where
                    // the hidden second row was.
                    this.lblDuty3.Location = new System.Drawing.Point(this.lblDuty2.Location.X, this.lblDuty2.Location.Y);
                    this.txtDuty3.Location = new System.Drawing.Point(this.txtDuty2.Location.X, this.txtDuty2.Location.Y);
                    this.lblDuty3Unit.Location = new System.Drawing.Point(this.lblDuty2Unit.Location.X, this.lblDuty2Unit.Location.Y);
                    this.lblDuty3ActualValue.Location = new System.Drawing.Point(this.lblDuty2ActualValue.Location.X, this.lblDuty2ActualValue.Location.Y);
                    // Removing one row shortens the group by a fixed 23 pixels, so a group 100
                    // pixels tall becomes 77.
                    this.grpPWMOutput.Height = this.grpPWMOutput.Size.Height - 23;

                    // The C output-level row is hidden in the same way as the second duty row.
                    this.lblOutputC.Visible = this.lblOutputC.Enabled = this.lblInitOutputC.Visible =
                        this.lblInitOutputC.Enabled = this.cmbInitOutputLevelC.Visible = this.cmbInitOutputLevelC.Enabled =
                        this.lblOutputLevelC.Visible = this.lblOutputLevelC.Enabled = this.cmbOutputLevelC.Visible = this.cmbOutputLevelC.Enabled = false;
                    // The D output row takes C's coordinates, and the group then shrinks by the
                    // same 23 pixels.
                    this.lblOutputD.Location = new System.Drawing.Point(this.lblOutputC.Location.X, this.lblOutputC.Location.Y);
                    this.lblInitOutputD.Location = new System.Drawing.Point(this.lblInitOutputC.Location.X, this.lblInitOutputC.Location.Y);
                    this.cmbInitOutputLevelD.Location = new System.Drawing.Point(this.cmbInitOutputLevelC.Location.X, this.cmbInitOutputLevelC.Location.Y);
                    this.lblOutputLevelD.Location = new System.Drawing.Point(this.lblOutputLevelC.Location.X, this.lblOutputLevelC.Location.Y);
                    this.cmbOutputLevelD.Location = new System.Drawing.Point(this.cmbOutputLevelC.Location.X, this.cmbOutputLevelC.Location.Y);
                    this.grpOutput.Height = this.grpOutput.Size.Height - 23;

                    // The C cutoff row is hidden, and the D cutoff label and combo take its place.
                    this.lblTRDIOCCutoff.Visible = this.lblTRDIOCCutoff.Enabled = this.cmbTRDIOCCutoff.Visible = this.cmbTRDIOCCutoff.Enabled = false;
                    this.lblTRDIODCutoff.Location = new System.Drawing.Point(this.lblTRDIOCCutoff.Location.X, this.lblTRDIOCCutoff.Location.Y);
                    this.cmbTRDIODCutoff.Location = new System.Drawing.Point(this.cmbTRDIOCCutoff.Location.X, this.cmbTRDIOCCutoff.Location.Y);
                    this.grpPulseCutoff.Height = this.grpPulseCutoff.Size.Height - 23;

                    // The C PWMOP pin row is hidden, and the D row moves up into its slot.
                    this.lblTRDIOC0.Visible = this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Visible = this.cmbTRDIOC0.Enabled = false;
                    this.lblTRDIOD0.Location = new System.Drawing.Point(this.lblTRDIOC0.Location.X, this.lblTRDIOC0.Location.Y);
                    this.cmbTRDIOD0.Location = new System.Drawing.Point(this.cmbTRDIOC0.Location.X, this.cmbTRDIOC0.Location.Y);
                    this.grpPWMOP.Height = this.grpPWMOP.Size.Height - 23;

                    // The GRC interrupt checkbox is hidden. The overflow box must take GRD's
                    // location before GRD itself moves into GRC's slot. Swapping these two lines
                    // would place overflow on GRC's old position, on top of GRD.
                    this.chkINTTRDGRC.Visible = this.chkINTTRDGRC.Enabled = false;
                    this.chkINTOverFlow.Location = new System.Drawing.Point(this.chkINTTRDGRD.Location.X, this.chkINTTRDGRD.Location.Y);
                    this.chkINTTRDGRD.Location = new System.Drawing.Point(this.chkINTTRDGRC.Location.X, this.chkINTTRDGRC.Location.Y);
                    // The priority label and combo move up by 22 pixels rather than the 23 used
                    // for the groups above.
                    this.lblPriority.Location = new System.Drawing.Point(this.lblPriority.Location.X, this.lblPriority.Location.Y - 22);
                    this.cmbINTPriority.Location = new System.Drawing.Point(this.cmbINTPriority.Location.X, this.cmbINTPriority.Location.Y - 22);
                }

                // On a 24-pin device, channel 0 hides the count-source and external-clock-edge
                // groups whatever PIOR27 reads.
                this.grpCountSource.Visible = this.grpCountSource.Enabled = false;
                this.grpExtClkEdge.Visible = this.grpExtClkEdge.Enabled = false;
            }
            else if (this.pincount.Equals("24") && this.Channel == "1")
            {
                // Channel 1 on a 24-pin device hides the same two groups but keeps all of its
                // duty, output and cutoff rows.
                this.grpCountSource.Visible = this.grpCountSource.Enabled = false;
                this.grpExtClkEdge.Visible = this.grpExtClkEdge.Enabled = false;
            }

            // The COMP0 cutoff option and its label are made visible and enabled for every channel
            // and pin count.
            this.rdoCOMP0.Visible = this.rdoCOMP0.Enabled = true;
            this.lblCOMP0.Visible = this.lblCOMP0.Enabled = true;
        }

        /// <summary>
        /// show default setting.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Internal clock is selected before any clock divider, so the divider choice below
            // applies to an internal count source.
            this.rdoInternalClock.Checked = true;
            // The period-unit items are refreshed before index 1 is chosen further down, so that
            // index refers to the refreshed list.
            this.cmbPeriodUnit.RefreshContentItems(false);
            // Only dependency errors are checked here. The break stops at the first button with no
            // error, so exactly one button is checked. If every button has an error, the loop
            // checks none.
            foreach (RadioButton item in this.rdoclklist)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(item, ErrorProviderType.Dependency)))
                {
                    item.Checked = true;
                    break;
                }
            }

            // Counting starts on the rising edge in continuous operation, with both GRC and GRD
            // set to their general function.
            this.rdoRising.Checked = true;
            this.cmbConOper.SelectedAttach = "continue";
            this.cmbTRDGRCRegFunc.SelectedAttach = "general";
            this.cmbTRDGRDRegFunc.SelectedAttach = "general";
            // The default period is the text "100" in the unit at index 1. The value is converted
            // and checked elsewhere, not here.
            this.txtPeriod.Text = "100";
            this.cmbPeriodUnit.SelectedIndex = 1;
            // Each duty checkbox is checked only when the error provider reports no error for it.
            // Unlike the clock loop, this call does not pass an error type.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkDuty1)))
            {
                this.chkDuty1.Checked = true;
            }

            // The duty text is set to "50" whether or not the box was checked. A duty row that is
            // unchecked or hidden still holds a value.
            this.txtDuty1.Text = "50";
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkDuty2)))
            {
                this.chkDuty2.Checked = true;
            }

            this.txtDuty2.Text = "50";
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkDuty3)))
            {
                this.chkDuty3.Checked = true;
            }

            this.txtDuty3.Text = "50";
            // All three outputs start with a "nonactive" initial level and a "low" active level.
            this.cmbInitOutputLevelB.SelectedAttach = "nonactive";
            this.cmbOutputLevelB.SelectedAttach = "low";
            this.cmbInitOutputLevelC.SelectedAttach = "nonactive";
            this.cmbOutputLevelC.SelectedAttach = "low";
            this.cmbInitOutputLevelD.SelectedAttach = "nonactive";
            this.cmbOutputLevelD.SelectedAttach = "low";
            // Both link checkboxes start cleared, and the next three lines set every pin cutoff to
            // "cutoffdisable".
            this.chkElcLink.Checked = false;
            this.chkINTP0Link.Checked = false;
            this.cmbTRDIOBCutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOCCutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIODCutoff.SelectedAttach = "cutoffdisable";
            // All five interrupt sources start checked. This includes GRC, even when its checkbox
            // was hidden for the 24-pin PIOR27 case.
            this.chkINTTRDGRA.Checked = true;
            this.chkINTTRDGRB.Checked = true;
            this.chkINTTRDGRC.Checked = true;
            this.chkINTTRDGRD.Checked = true;
            this.chkINTOverFlow.Checked = true;
            // Interrupt priority defaults to the item at index 3 of its combo.
            this.cmbINTPriority.SelectedIndex = 3;
            // With the no-cutoff radio selected, the release settings below still get defaults: a
            // falling-edge release, hardware release mode, hazard unchecked and an immediate
            // software release.
            this.rdoNOcutoff.Checked = true;
            this.cmbedge.SelectedAttach = "FallingRelease";
            this.cmbReleaseMode.SelectedAttach = "hardware";
            this.chkhazard.Checked = false;
            this.cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";
            // All three PWMOP pin combos start at "disabled", including the C combo that may be
            // hidden.
            this.cmbTRDIOB0.SelectedAttach = "disabled";
            this.cmbTRDIOC0.SelectedAttach = "disabled";
            this.cmbTRDIOD0.SelectedAttach = "disabled";
        }
    }
}
