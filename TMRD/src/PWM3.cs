/*
 * Holds the settings panel for a two-output PWM timer function with a delay setting, built on
 * Windows Forms and Infragistics group boxes. The constructor builds the controls and collects the
 * count-source radio buttons. It also registers the form as the range, register-value and
 * actual-value calculator for three text boxes: the two active-time boxes and the delay box.
 * InitilizeByChannelCore runs per channel and project. On a 24-pin device with channel "0" it
 * hides every TRDIOA0/TRDGRA0/TRDGRC0 control, moves the remaining rows up into the freed slots
 * and shrinks each affected group box. ShowDefaultCore then fills in the starting selections.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.Misc;
    using Forms = System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    using System.Resources;


    /// <summary>
    /// Represents GUI of the PWM function with delayed output.
    /// </summary>
    public partial class PWM3 : FunctionBase, IInputRangeCalculator, ICustomCondition, IActualValueCalculator, IRegiterValueCalculator
    {
        string elclinkTMRD0;
        bool? intp0linkTMRD;
        bool? comp0TMRD;

        private IContainer components;
        private RadioButton rdoAuto;
        private RadioButton rdof32;
        private RadioButton rdof8;
        private RadioButton rdof4;
        private RadioButton rdof2;
        private RadioButton rdof1;
        private RadioButton rdofHOCO;
        private ContentCombox cmbDelayUnit;
        private ContentCombox cmbTRDGRB0ActiveUnit;
        private ContentCombox cmbTRDGRA0ActiveUnit;
        private ContentCombox cmbConOper0;
        private ContentCombox cmbPeriodUnit;
        private TextBox txtPeriod;
        private TextBox txtDelay;
        private TextBox txtTRDIOB0Active;
        private TextBox txtTRDIOA0Active;
        private ContentCombox cmbTRDIOB0Output;
        private ContentCombox cmbTRDIOA0Output;
        private Label lblIntp0Cutoff;
        private Label lblLinkElc;
        private ContentCombox cmbTRDIOB0Cutoff;
        private Label lblTRDIOB0Cutoff;
        private ContentCombox cmbTRDIOA0Cutoff;
        private Label lblTRDIOA0Cutoff;
        private CheckBox chkINTP0Link;
        private CheckBox chkElcLink;
        private CheckBox chkINTOverFlow0;
        private CheckBox chkINTTRDGRB0;
        private CheckBox chkINTTRDGRA0;
        private ContentCombox cmbINT0Priority;
        private TableLayoutPanel tlpTMRD0;
        private UltraGroupBox grpCountSource;
        private UltraGroupBox grpCounterOperation;
        private Label lblCounD0Oper;
        private UltraGroupBox grpPWMOutput;
        private UltraGroupBox grpInterrupt;
        private Label lblPriority0;
        private UltraGroupBox grpOutput;
        private Label lblTRDIOB0Output;
        private Label lblTRDIOA0Output;
        private Label lblDelay;
        private Label lblTRDGRB0Active;
        private Label lblTRDGRA0Active;
        private Label lblDelayActualValue;
        private Label lblPeriod;
        private Label lblPeriodActualValue;
        private Label lblTRDGRB0ActiveActualValue;
        private Label lblTRDGRA0ActiveActualValue;
        private UltraGroupBox grpPulseCutoff;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem31;
        private ContentItem contentItem32;
        private ContentItem contentItem33;
        private ContentItem contentItem34;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem19;
        private ContentItem contentItem22;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private ContentItem contentItem23;
        private ContentItem contentItem26;
        private ContentItem contentItem27;
        private ContentItem contentItem30;
        private Label lblFihsource;
        /// <summary>
        /// Timer component that receives this form as custom calculator for the active-time and
        /// delay text boxes; the constructor does the registration after InitializeComponent has
        /// created it.
        /// </summary>
        private NormalTimerComponent NormalTimerComponent;
        private UltraGroupBox grpREGFunction;
        private ContentCombox cmbTRDGRC0RegFunc;
        private ContentCombox cmbTRDGRD1RegFunc;
        private ContentCombox cmbTRDGRC1RegFunc;
        private ContentCombox cmbTRDGRD0RegFunc;
        private Label lblTRDGRD1RegFunc;
        private Label lblTRDGRC1RegFunc;
        private Label lblTRDGRD0RegFunc;
        private Label lblTRDGRC0RegFunc;
        private UltraGroupBox grpPWMOP;
        private ContentCombox cmbTRDIOA0;
        private Label lblTRDIOA0;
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
        private ContentItem contentItem35;
        private ContentItem contentItem36;
        private ContentItem contentItem39;
        private ContentItem contentItem38;
        private ContentItem contentItem37;
        private ContentItem contentItem40;
        private ContentItem contentItem41;
        private ContentItem contentItem42;
        private ContentItem contentItem47;
        private ContentItem contentItem48;
        private ContentItem contentItem45;
        private ContentItem contentItem46;
        private ContentItem contentItem43;
        private ContentItem contentItem44;
        private ContentItem contentItem49;
        private ContentItem contentItem50;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private ContentItem contentItem55;
        private ContentItem contentItem56;

        /// <summary>
        /// Builds the panel for the given macro type; InitializeComponent must run before anything
        /// else here, since every control field is null until it does.
        /// </summary>
        public PWM3(string function)
        {
            InitializeComponent();

            this.MacroType = function;

            // The order of this list decides the default clock: ShowDefaultCore checks the first
            // button that has no unset-radio error, so Auto is preferred, then f1, f2 and onward
            // down to HOCO.
            rdoclklist = new List<RadioButton>() { this.rdoAuto, this.rdof1, this.rdof2, this.rdof4, this.rdof8, this.rdof32, this.rdofHOCO };

            // The shared unused-interrupt message carries an "xxx" placeholder, which is swapped
            // for the source name so one text serves both the ELC and the INTP0 labels.
            this.lblLinkElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            this.lblIntp0Cutoff.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP0");
            // All three calculator roles are registered for each of the three boxes. Range
            // checking, register-value conversion and actual-value display for these boxes
            // therefore go through this class rather than the component's own handling; the period
            // box is not registered here.
            this.NormalTimerComponent.CustomRangeCalculator(this.txtTRDIOA0Active, this);
            this.NormalTimerComponent.CustomRegisterValueCalculator(this.txtTRDIOA0Active, this);
            this.NormalTimerComponent.CustomActualValueCalculator(this.txtTRDIOA0Active, this);

            this.NormalTimerComponent.CustomRangeCalculator(this.txtTRDIOB0Active, this);
            this.NormalTimerComponent.CustomRegisterValueCalculator(this.txtTRDIOB0Active, this);
            this.NormalTimerComponent.CustomActualValueCalculator(this.txtTRDIOB0Active, this);

            this.NormalTimerComponent.CustomRangeCalculator(this.txtDelay, this);
            this.NormalTimerComponent.CustomRegisterValueCalculator(this.txtDelay, this);
            this.NormalTimerComponent.CustomActualValueCalculator(this.txtDelay, this);
        }

        /// <summary>
        /// Initializes GUI with specified channel.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="project"></param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The pin count is compared as a string below, so it must match "24" exactly.
            Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;

            // Only the 24-pin, channel 0 case hides the A-side controls; every other combination
            // keeps the full layout and reaches only the COMP0 step after this block.
            if (Pincount.Equals("24") && Channel == "0")
            {
                //콤보박스
                this.lblTRDGRC0RegFunc.Visible = this.lblTRDGRC0RegFunc.Enabled = this.cmbTRDGRC0RegFunc.Visible = this.cmbTRDGRC0RegFunc.Enabled =
                lblTRDGRA0Active.Visible = lblTRDGRA0Active.Enabled = txtTRDIOA0Active.Visible = txtTRDIOA0Active.Enabled =
                cmbTRDGRA0ActiveUnit.Visible = cmbTRDGRA0ActiveUnit.Enabled = lblTRDGRA0ActiveActualValue.Visible = lblTRDGRA0ActiveActualValue.Enabled =
                lblTRDIOA0Output.Visible = lblTRDIOA0Output.Enabled = lblTRDIOA0Cutoff.Visible = lblTRDIOA0Cutoff.Enabled = cmbTRDIOA0Cutoff.Visible =
                cmbTRDIOA0Cutoff.Enabled = lblTRDIOA0.Visible = lblTRDIOA0.Enabled = cmbTRDIOA0.Visible = cmbTRDIOA0.Enabled= false;

                //위치변경
                this.lblTRDGRD1RegFunc.Location = new Point(lblTRDGRC1RegFunc.Location.X, lblTRDGRC1RegFunc.Location.Y);
                // Each register-function row moves up one slot, and each control reads the
                // target's location before that target itself moves. D1 takes C1's old place here,
                // and only then C1 takes D0's and D0 takes C0's. Reordering these steps would
                // stack controls on already-moved positions. After each such shift, the owning
                // group box loses 23 pixels of height, the space of the one hidden row.
                this.cmbTRDGRD1RegFunc.Location = new Point(this.cmbTRDGRC1RegFunc.Location.X, this.cmbTRDGRC1RegFunc.Location.Y);

                this.lblTRDGRC1RegFunc.Location = new Point(lblTRDGRD0RegFunc.Location.X, lblTRDGRD0RegFunc.Location.Y);
                this.cmbTRDGRC1RegFunc.Location = new Point(this.cmbTRDGRD0RegFunc.Location.X, this.cmbTRDGRD0RegFunc.Location.Y);

                this.lblTRDGRD0RegFunc.Location = new Point(lblTRDGRC0RegFunc.Location.X, lblTRDGRC0RegFunc.Location.Y);
                this.cmbTRDGRD0RegFunc.Location = new Point(this.cmbTRDGRC0RegFunc.Location.X, this.cmbTRDGRC0RegFunc.Location.Y);

                //높이 재조정
                this.grpREGFunction.Height = grpREGFunction.Size.Height - 23;

                //위치 재조정
                this.lblDelay.Location = new Point(lblTRDGRB0Active.Location.X, lblTRDGRB0Active.Location.Y);
                // The delay row goes to the B-active row's old spot first, then the B-active row
                // to the A-active row's spot. Done the other way round, the delay row would land
                // on A's position and leave a gap.
                this.txtDelay.Location = new Point(txtTRDIOB0Active.Location.X, txtTRDIOB0Active.Location.Y);
                this.cmbDelayUnit.Location = new Point(cmbTRDGRB0ActiveUnit.Location.X, cmbTRDGRB0ActiveUnit.Location.Y);
                this.lblDelayActualValue.Location = new Point(lblTRDGRB0ActiveActualValue.Location.X, lblTRDGRB0ActiveActualValue.Location.Y);

                // The B-active text, unit and actual-value controls take the hidden A-active
                // controls' positions, so the B duty row now sits first in the PWM output group.
                this.lblTRDGRB0Active.Location = new Point(lblTRDGRA0Active.Location.X, lblTRDGRA0Active.Location.Y);
                this.txtTRDIOB0Active.Location = new Point(txtTRDIOA0Active.Location.X, txtTRDIOA0Active.Location.Y);
                this.cmbTRDGRB0ActiveUnit.Location = new Point(cmbTRDGRA0ActiveUnit.Location.X, cmbTRDGRA0ActiveUnit.Location.Y);
                this.lblTRDGRB0ActiveActualValue.Location = new Point(lblTRDGRA0ActiveActualValue.Location.X, lblTRDGRA0ActiveActualValue.Location.Y);

                //높이 재조정
                this.grpPWMOutput.Height = grpPWMOutput.Size.Height - 23;

                //위치 재조정
                this.lblTRDIOB0Output.Location = new Point(lblTRDIOA0Output.Location.X, lblTRDIOA0Output.Location.Y);
                // The B output-level row replaces the hidden A output-level row at the top of the
                // output group.
                this.cmbTRDIOB0Output.Location = new Point(this.cmbTRDIOA0Output.Location.X, this.cmbTRDIOA0Output.Location.Y);

                //높이 재조정
                this.grpOutput.Height = grpOutput.Size.Height - 23;

                //위치재조정
                this.lblTRDIOB0Cutoff.Location = new Point(lblTRDIOA0Cutoff.Location.X, lblTRDIOA0Cutoff.Location.Y);
                // The B pulse-cutoff row moves into the hidden A cutoff row's place before the
                // cutoff group shrinks by one row.
                this.cmbTRDIOB0Cutoff.Location = new Point(this.cmbTRDIOA0Cutoff.Location.X, this.cmbTRDIOA0Cutoff.Location.Y);

                //높이조정
                this.grpPulseCutoff.Height = grpPulseCutoff.Size.Height - 23;

                //위치재조정
                this.lblTRDIOB0.Location = new Point(lblTRDIOA0.Location.X, lblTRDIOA0.Location.Y);
                // The B pin-state row takes the A pin-state row's position. After this block the
                // COMP0 cutoff radio and label are shown and enabled on every channel and pin
                // count.
                this.cmbTRDIOB0.Location = new Point(this.cmbTRDIOA0.Location.X, this.cmbTRDIOA0.Location.Y);
            }

            //TMRD
            this.rdoCOMP0.Enabled = this.rdoCOMP0.Visible = this.lblCOMP0.Enabled = this.lblCOMP0.Visible = true;
        }

        /// <summary>
        /// Show the default values of GUI.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Checks only the first clock source without an unset-radio error and then stops, so
            // exactly one is chosen. If every button carries that error, none is checked and the
            // previous selection stays.
            foreach (RadioButton eachRdo in rdoclklist)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(eachRdo, ErrorProviderType.UnSettingRadio)))
                {
                    // Checking one radio button unchecks its siblings in the same container, so no
                    // explicit clearing of the others is needed.
                    eachRdo.Checked = true;
                    break;
                }
            }

            //연산
            this.cmbConOper0.SelectedAttach = "continue";

            //재로드레지스터
            this.cmbTRDGRC0RegFunc.SelectedAttach = "general";
            // All four TRDGRC/TRDGRD register functions default to the "general" key;
            // SelectedAttach selects the combo item by its attached key rather than by its
            // displayed text.
            this.cmbTRDGRD0RegFunc.SelectedAttach = "general";
            this.cmbTRDGRC1RegFunc.SelectedAttach = "general";
            this.cmbTRDGRD1RegFunc.SelectedAttach = "general";

            //주기, 듀티, 시간
            this.txtPeriod.Text = "100";
            // Period 100 with unit index 1. The A and B active times below use 50 with the same
            // unit index, so each output starts at half the period.
            this.cmbPeriodUnit.SelectedIndex = 1;

            this.txtTRDIOA0Active.Text = "50";
            this.cmbTRDGRA0ActiveUnit.SelectedIndex = 1;

            this.txtTRDIOB0Active.Text = "50";
            this.cmbTRDGRB0ActiveUnit.SelectedIndex = 1;

            // The delay starts at 1 in the same unit index as the period.
            this.txtDelay.Text = "1";
            this.cmbDelayUnit.SelectedIndex = 1;

            //출력초기값 및
            this.cmbTRDIOA0Output.SelectedAttach = "lh";
            // Both outputs start with the "lh" output setting. The ELC and INTP0 link checkboxes
            // are cleared and both pins start with cutoff disabled.
            cmbTRDIOB0Output.SelectedAttach = "lh";
            chkElcLink.Checked = false;
            chkINTP0Link.Checked = false;
            // "cutoffdisable" is applied to both pins even on the 24-pin channel 0 layout, where
            // the A cutoff combo is hidden, so the hidden control still holds a defined value.
            cmbTRDIOA0Cutoff.SelectedAttach = "cutoffdisable";
            cmbTRDIOB0Cutoff.SelectedAttach = "cutoffdisable";

            //인터럽트초기화'
            this.chkINTTRDGRA0.Checked = true;
            // The compare-match interrupts for both registers and the overflow interrupt are all
            // enabled by default, sharing the single priority selection below.
            this.chkINTTRDGRB0.Checked = true;
            this.chkINTOverFlow0.Checked = true;
            // Priority index 3 picks the fourth item of the priority combo.
            this.cmbINT0Priority.SelectedIndex = 3;

            //TMRD
            rdoNOcutoff.Checked = true;
            // With no cutoff source selected, the edge, release mode, hazard and release timing
            // values are still preset. Switching to a COMP0, INTP0 or ELC source later then starts
            // from falling-edge release, hardware release mode and immediate software release
            // timing.
            cmbedge.SelectedAttach = "FallingRelease";
            cmbReleaseMode.SelectedAttach = "hardware";
            chkhazard.Checked = false;
            cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";
            // Both pin states during cutoff start as "disabled", matching the cutoff-disabled
            // default chosen for each output above.
            cmbTRDIOA0.SelectedAttach = "disabled";
            cmbTRDIOB0.SelectedAttach = "disabled";
        }
    }
}
