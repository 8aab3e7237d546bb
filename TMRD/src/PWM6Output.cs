/*
 * Defines a Windows Forms settings page, built on FunctionBase, whose controls collect the options
 * for driving six outputs (B, C and D, each with suffix 0 and 1). The options cover count source
 * and clock, counter operation, register functions, output levels, period and duty values, pulse
 * cutoff sources and interrupts. The constructor holds the only logic. It must call
 * InitializeComponent first so that every control field is filled in. It then records the function
 * name as MacroType, gathers the clock radio buttons into an ordered list, and fills two cutoff
 * labels from one shared message template. The other fields are controls or plain page state: two
 * link strings, two nullable flags and eight interrupt flags that start true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using Infragistics.Win.Misc;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM6Output : FunctionBase
    {
        /// <summary>
        /// The two link strings have no initializer, so each is null until something assigns it; a
        /// reader must allow for null. The pair follows the same 0 and 1 suffixes as the output
        /// controls.
        /// </summary>
        private string elclinkTMRD0;
        private string elclinkTMRD1;
        /// <summary>
        /// Nullable, so besides true and false it can also hold null, a state distinct from either.
        /// </summary>
        private bool? intp0linkTMRD;
        /// <summary>
        /// Nullable like the INTP0 link flag, giving a third state besides true and false.
        /// </summary>
        private bool? comp0TMRD;
        /// <summary>
        /// Holds components attached by InitializeComponent; the constructor shown never assigns
        /// it, so it stays null unless InitializeComponent does.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Count-source choice between internal and external clock; the rate buttons and edge
        /// buttons that follow refine whichever source is chosen.
        /// </summary>
        private RadioButton rdoInternalClock;
        private RadioButton rdoExtClock;
        /// <summary>
        /// Auto and the rate buttons are declared here in a different order from the list the
        /// constructor builds, so only that list fixes each button's index.
        /// </summary>
        private RadioButton rdoAuto;
        private RadioButton rdof32;
        private RadioButton rdof8;
        private RadioButton rdof4;
        private RadioButton rdof2;
        private RadioButton rdof1;
        private RadioButton rdofHOCO;
        /// <summary>
        /// Edge choice for the external clock: both edges, falling only or rising only.
        /// </summary>
        private RadioButton rdoBoth;
        private RadioButton rdoFalling;
        private RadioButton rdoRising;
        private ContentCombox cmbConOper;
        /// <summary>
        /// Register-function combos exist only for the C and D registers of each suffix; no B
        /// variant is declared.
        /// </summary>
        private ContentCombox cmbTRDGRD0RegFunc;
        private ContentCombox cmbTRDGRC0RegFunc;
        private ContentCombox cmbTRDGRD1RegFunc;
        private ContentCombox cmbTRDGRC1RegFunc;
        /// <summary>
        /// Duty and period are held as typed text; the matching ActualValue labels declared further
        /// down are separate controls for showing a value.
        /// </summary>
        private TextBox txtDutyD0;
        private TextBox txtDutyC0;
        private TextBox txtDutyB0;
        private TextBox txtPeriod;
        private TextBox txtDutyD1;
        private TextBox txtDutyC1;
        private TextBox txtDutyB1;
        /// <summary>
        /// Single unit selector for the period; the duty boxes have no unit combo of their own,
        /// only unit labels.
        /// </summary>
        private ContentCombox cmbPeriodUnit;
        /// <summary>
        /// Each of the six outputs gets a pair of combos: one for the initial level and one for the
        /// output level.
        /// </summary>
        private ContentCombox cmbInitOutputLevelD0;
        private ContentCombox cmbOutputLevelD0;
        private ContentCombox cmbInitOutputLevelC0;
        private ContentCombox cmbOutputLevelC0;
        private ContentCombox cmbInitOutputLevelB0;
        private ContentCombox cmbOutputLevelB0;
        private ContentCombox cmbInitOutputLevelD1;
        private ContentCombox cmbOutputLevelD1;
        private ContentCombox cmbInitOutputLevelC1;
        private ContentCombox cmbOutputLevelC1;
        private ContentCombox cmbInitOutputLevelB1;
        private ContentCombox cmbOutputLevelB1;
        /// <summary>
        /// One enable check box per output register, B, C and D for each suffix.
        /// </summary>
        private CheckBox chkTRDGRB1;
        private CheckBox chkTRDGRD1;
        private CheckBox chkTRDGRC1;
        private CheckBox chkTRDGRB0;
        private CheckBox chkTRDGRD0;
        private CheckBox chkTRDGRC0;
        /// <summary>
        /// Check boxes for the INTP0 and ELC links; the constructor sets the text of their matching
        /// info labels.
        /// </summary>
        private CheckBox chkINTP0Link;
        private CheckBox chkElcLink;
        /// <summary>
        /// One cutoff-behaviour combo per output pin, six in all.
        /// </summary>
        private ContentCombox cmbTRDIOC1Cutoff;
        private ContentCombox cmbTRDIOD1Cutoff;
        private ContentCombox cmbTRDIOC0Cutoff;
        private ContentCombox cmbTRDIOD0Cutoff;
        private ContentCombox cmbTRDIOB0Cutoff;
        private ContentCombox cmbTRDIOB1Cutoff;
        /// <summary>
        /// Interrupt options come in two groups, suffixes 0 and 1. Each group has an overflow box,
        /// A to D register boxes and a priority combo with its label.
        /// </summary>
        private Label lblPriority1;
        private CheckBox chkINTOverFlow1;
        private CheckBox chkINTTRDGRA1;
        private CheckBox chkINTTRDGRD1;
        private CheckBox chkINTTRDGRC1;
        private CheckBox chkINTTRDGRB1;
        private CheckBox chkINTOverFlow0;
        private Label lblPriority0;
        private CheckBox chkINTTRDGRD0;
        private CheckBox chkINTTRDGRC0;
        private CheckBox chkINTTRDGRB0;
        private CheckBox chkINTTRDGRA0;
        private ContentCombox cmbINT1Priority;
        private ContentCombox cmbINT0Priority;
        /// <summary>
        /// The layout panel and the Infragistics UltraGroupBox containers only arrange the
        /// controls; they carry no settings themselves.
        /// </summary>
        private TableLayoutPanel tlpPwm6;
        private UltraGroupBox grpCountSource;
        private UltraGroupBox grpInternalClock;
        private UltraGroupBox grpExtClkEdge;
        private UltraGroupBox grpCountOperation;
        private Label lblCounterOperation;
        private UltraGroupBox grpREGFunction;
        private Label lblTRDGRD1RegFunc;
        private Label lblTRDGRC1RegFunc;
        private Label lblTRDGRD0RegFunc;
        private UltraGroupBox grpOutput;
        private Label lblOutputLevelD1;
        private Label lblOutputLevelC1;
        private Label lblOutputLevelB1;
        private Label lblInitOutputD1;
        private Label lblInitOutputC1;
        private Label lblInitOutputB1;
        private Label lblOutputD1;
        private Label lblOutputC1;
        private Label lblOutputB1;
        private Label lblOutputLevelD0;
        private Label lblOutputLevelC0;
        private Label lblOutputLevelB0;
        private Label lblInitOutputD0;
        private Label lblInitOutputC0;
        private Label lblInitOutputB0;
        private Label lblOutputD0;
        private Label lblOutputC0;
        private Label lblOutputB0;
        private UltraGroupBox grpInterrupt;
        private UltraGroupBox grpPWMOutput;
        private Label lblDutyD1;
        private Label lblDutyC1;
        private Label lblDutyB1;
        private Label lblDutyD1ActualValue;
        private Label lblDutyC1ActualValue;
        private Label lblDutyB1ActualValue;
        private Label lblDutyD1Unit;
        private Label lblDutyC1Unit;
        private Label lblDutyB1Unit;
        private Label lblPeriod;
        private Label lblDutyD0;
        private Label lblDutyC0;
        private Label lblDutyB0;
        private Label lblDutyD0ActualValue;
        private Label lblDutyC0ActualValue;
        private Label lblDutyB0ActualValue;
        private Label lblDutyD0Unit;
        private Label lblDutyC0Unit;
        private Label lblDutyB0Unit;
        private Label lblPeriodActualValue;
        private Label lblTRDGRC0RegFunc;
        private UltraGroupBox grpPulseCutoff;
        private Label lblIntp0Cutoff;
        private Label lblLinkElc;
        private Label lblTRDIOD0Cutoff;
        private Label lblTRDIOC0Cutoff;
        private Label lblTRDIOB0Cutoff;
        private Label lblTRDIOD1Cutoff;
        private Label lblTRDIOC1Cutoff;
        private Label lblTRDIOB1Cutoff;
        /// <summary>
        /// ContentItem fields supply entries to the ContentCombox lists; they are declared out of
        /// numeric sequence, so a field's number says nothing about its place in any list.
        /// </summary>
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem6;
        private ContentItem contentItem10;
        private ContentItem contentItem5;
        private ContentItem contentItem9;
        private ContentItem contentItem4;
        private ContentItem contentItem8;
        private ContentItem contentItem3;
        private ContentItem contentItem7;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem20;
        private ContentItem contentItem26;
        private ContentItem contentItem19;
        private ContentItem contentItem25;
        private ContentItem contentItem18;
        private ContentItem contentItem24;
        private ContentItem contentItem17;
        private ContentItem contentItem23;
        private ContentItem contentItem16;
        private ContentItem contentItem22;
        private ContentItem contentItem15;
        private ContentItem contentItem21;
        private ContentItem contentItem32;
        private ContentItem contentItem38;
        private ContentItem contentItem31;
        private ContentItem contentItem37;
        private ContentItem contentItem30;
        private ContentItem contentItem36;
        private ContentItem contentItem29;
        private ContentItem contentItem35;
        private ContentItem contentItem28;
        private ContentItem contentItem34;
        private ContentItem contentItem27;
        private ContentItem contentItem33;
        private ContentItem contentItem43;
        private ContentItem contentItem49;
        private ContentItem contentItem55;
        private ContentItem contentItem44;
        private ContentItem contentItem50;
        private ContentItem contentItem56;
        private ContentItem contentItem42;
        private ContentItem contentItem48;
        private ContentItem contentItem54;
        private ContentItem contentItem40;
        private ContentItem contentItem46;
        private ContentItem contentItem52;
        private ContentItem contentItem41;
        private ContentItem contentItem47;
        private ContentItem contentItem53;
        private ContentItem contentItem39;
        private ContentItem contentItem45;
        private ContentItem contentItem51;
        private ContentItem contentItem61;
        private ContentItem contentItem62;
        private ContentItem contentItem60;
        private ContentItem contentItem58;
        private ContentItem contentItem59;
        private ContentItem contentItem57;
        private ContentItem contentItem67;
        private ContentItem contentItem68;
        private ContentItem contentItem69;
        private ContentItem contentItem70;
        private ContentItem contentItem63;
        private ContentItem contentItem64;
        private ContentItem contentItem65;
        private ContentItem contentItem66;
        private Label lblFihsource;
        /// <summary>
        /// The field has the same name as its type; C# accepts this, and a bare
        /// NormalTimerComponent inside the class resolves to the field or the type depending on how
        /// it is used.
        /// </summary>
        private CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent NormalTimerComponent;
        /// <summary>
        /// PWM output options: per-pin combos for suffix 0, a hazard check box, release mode,
        /// software release timing and an edge selector.
        /// </summary>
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
        /// <summary>
        /// Cutoff-source choice among none, ELC, INTP0 and COMP0; these buttons sit beside the two
        /// nullable flags above, which carry a separate third state.
        /// </summary>
        private RadioButton rdoNOcutoff;
        private RadioButton rdoELC;
        private RadioButton rdoINTP0;
        private RadioButton rdoCOMP0;
        /// <summary>
        /// Per-pin combos for suffix 1, matching the suffix-0 set declared just above.
        /// </summary>
        private ContentCombox cmbTRDIOD1;
        private Label lblTRDIOD1;
        private ContentCombox cmbTRDIOC1;
        private Label lblTRDIOC1;
        private ContentCombox cmbTRDIOB1;
        private Label lblTRDIOB1;
        /// <summary>
        /// A further run of combo entries, also declared out of numeric sequence.
        /// </summary>
        private ContentItem contentItem71;
        private ContentItem contentItem72;
        private ContentItem contentItem75;
        private ContentItem contentItem76;
        private ContentItem contentItem73;
        private ContentItem contentItem74;
        private ContentItem contentItem85;
        private ContentItem contentItem86;
        private ContentItem contentItem87;
        private ContentItem contentItem88;
        private ContentItem contentItem81;
        private ContentItem contentItem82;
        private ContentItem contentItem83;
        private ContentItem contentItem84;
        private ContentItem contentItem77;
        private ContentItem contentItem78;
        private ContentItem contentItem79;
        private ContentItem contentItem80;
        private ContentItem contentItem93;
        private ContentItem contentItem94;
        private ContentItem contentItem95;
        private ContentItem contentItem96;
        private ContentItem contentItem89;
        private ContentItem contentItem90;
        private ContentItem contentItem91;
        private ContentItem contentItem92;
        private ContentItem contentItem97;
        private ContentItem contentItem98;
        private ContentItem contentItem99;
        private ContentItem contentItem100;
        /// <summary>
        /// Labels for the three cutoff sources offered by the radio buttons.
        /// </summary>
        private Label lblIntp0;
        private Label lblCOMP0;
        private Label lblElc;
        /// <summary>
        /// The eight per-register interrupt flags all start true, so any path that reads them
        /// before they are assigned sees them as set.
        /// </summary>
        private bool interrupta0 = true;
        private bool interruptb0 = true;
        private bool interruptc0 = true;
        private bool interruptd0 = true;
        /// <summary>
        /// The suffix-1 flags pair one for one with the suffix-0 flags above: a, b, c and d.
        /// </summary>
        private bool interrupta1 = true;
        private bool interruptb1 = true;
        private bool interruptc1 = true;
        private bool interruptd1 = true;

        /// <summary>
        /// Builds the page for the function name passed in. The designer controls must exist before
        /// anything below touches them.
        /// </summary>
        public PWM6Output( string function )
        {
            // Must run first, because every control referenced later in this constructor is
            // created here; moving it down would make those references null.
            InitializeComponent();

            // Keeps the caller's function name as this page's macro type, so the page stays tied
            // to the function it was opened for.
            MacroType = function;
            // Builds a fresh list of the clock radio buttons on every construction, so the
            // instance never shares it with another page.
            rdoclklist = new List<RadioButton>();
            // The order of these Add calls fixes each button's position in the list: Auto at 0, f1
            // to f32 at 1 to 5, HOCO at 6. Anything that reaches a clock choice by index depends
            // on this order, so keep it when adding or removing a button.
            rdoclklist.Add(rdoAuto);
            // Traced through the indices: 1 is rdof1, 2 is rdof2 and 3 is rdof4, so an index never
            // equals the divisor in the button's name.
            rdoclklist.Add(rdof1);
            rdoclklist.Add(rdof2);
            rdoclklist.Add(rdof4);
            rdoclklist.Add(rdof8);
            // No f16 button exists, so rdof32 sits directly after rdof8, at index 5.
            rdoclklist.Add(rdof32);
            // HOCO is added last, so the list ends with seven entries and any index outside 0 to 6
            // matches no button.
            rdoclklist.Add(rdofHOCO);

            // The shared message template has an "xxx" placeholder; string.Replace substitutes
            // every occurrence of it, case-sensitively. If the template lacks "xxx", the label
            // shows it unchanged.
            lblLinkElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            // Same template as the ELC label, filled with "INTP0" so both cutoff sources give
            // matching wording.
            lblIntp0Cutoff.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP0");
        }
    }
}
