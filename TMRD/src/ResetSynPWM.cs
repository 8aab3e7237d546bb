/*
 * Declares the fields and constructor of ResetSynPWM, a FunctionBase subclass built around a
 * Windows Forms page of controls: clock radio buttons, period and duty text boxes, level, phase,
 * register-function and output combo boxes, interrupt check boxes, and pulse-cutoff options. The
 * constructor first calls InitializeComponent, then stores the function string as MacroType,
 * gathers the internal clock choices into rdoclklist, and fills two hint labels from one shared
 * message template. Two strings and two nullable flags keep values outside the controls, and no
 * shown line reads or writes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ResetSynPWM : FunctionBase
    {
        /// <summary>
        /// Has no initializer, so it starts as null rather than an empty string until something
        /// assigns it.
        /// </summary>
        private string elclinkTMRD0;
        private string elclinkTMRD1;
        /// <summary>
        /// Nullable and set to null explicitly, so it can hold three states: null, true or false; a
        /// check for false does not match null.
        /// </summary>
        private bool? intp0linkTMRD = null;
        /// <summary>
        /// Like intp0linkTMRD, null means neither true nor false has been recorded yet.
        /// </summary>
        private bool? comp0TMRD = null;

        /// <summary>
        /// Has no initializer, so it is null until assigned; no shown line creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadioButton rdoInternalClock;
        private RadioButton rdoExtClock;
        /// <summary>
        /// rdoAuto, the five rdof divider buttons and rdofHOCO are the seven buttons the
        /// constructor places in rdoclklist; rdoInternalClock and rdoExtClock are not in that list.
        /// </summary>
        private RadioButton rdoAuto;
        private RadioButton rdof32;
        private RadioButton rdof8;
        private RadioButton rdof4;
        private RadioButton rdof2;
        private RadioButton rdof1;
        private RadioButton rdofHOCO;
        /// <summary>
        /// These three edge buttons are not in rdoclklist, so any logic that walks that list does
        /// not touch them.
        /// </summary>
        private RadioButton rdoBoth;
        private RadioButton rdoFalling;
        private RadioButton rdoRising;
        private ContentCombox cmbConOper;
        private TextBox txtDuty3;
        private TextBox txtDuty2;
        private TextBox txtDuty1;
        /// <summary>
        /// Period and the three duty values are entered as free text, so nothing at this level
        /// restricts them to numbers.
        /// </summary>
        private TextBox txtPeriod;
        private ContentCombox cmbPeriodUnit;
        private ContentCombox cmbPeriodInitialLevel;
        private ContentCombox cmbCounterPhase;
        private ContentCombox cmbNormalPhase;
        private CheckBox chkPwmPeriod;
        private CheckBox chkINTP0Link;
        private CheckBox chkElcLink;
        private ContentCombox cmbPWMPeriod;
        private ContentCombox cmbPWM1Counter;
        private ContentCombox cmbPWM2Normal;
        private ContentCombox cmbPWM2Counter;
        private ContentCombox cmbPWM3Counter;
        private ContentCombox cmbPWM3Normal;
        private ContentCombox cmbPWM1Normal;
        private CheckBox chkINTOverFlow0;
        private CheckBox chkINTTRDGRB0;
        private CheckBox chkINTTRDGRA0;
        private ContentCombox cmbINT0Priority;
        private TableLayoutPanel tlpTMRD;
        private UltraGroupBox grpInternalClock;
        private UltraGroupBox grpExtClkEdge;
        private UltraGroupBox grpCountOperation;
        private Label lblCounterOperation;
        private UltraGroupBox grpPWMOutput;
        private UltraGroupBox grpOutputLevel;
        private Label lblNormalPhase;
        private Label lblCounterPhase;
        private UltraGroupBox grpCountSource;
        private Label lblDuty3;
        private Label lblDuty2;
        private Label lblDuty1;
        private Label lblDuty3ActualValue;
        private Label lblDuty2ActualValue;
        private Label lblDuty1ActualValue;
        private Label lblPeriod;
        private Label lblDuty3Unit;
        private Label lblDuty2Unit;
        private Label lblDuty1Unit;
        private Label lblPeriodActualValue;
        private UltraGroupBox grpInterrupt;
        private Label lblPriority0;
        private UltraGroupBox grpPulseCutoff;
        private Label lblIntp0Cutoff;
        private Label lblLinkElc;
        private Label lblPWM3Counter;
        private Label lblPWM3Normal;
        private Label lblPWM2Counter;
        private Label lblPWM2Normal;
        private Label lblPWM1Counter;
        private Label lblPWM1Normal;
        private Label lblPWMPeriod;
        /// <summary>
        /// The ContentItem names are numbered out of declaration order (20, 21, 28, 15 and so on),
        /// so find an item by its name, not by its position in this list.
        /// </summary>
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem28;
        private ContentItem contentItem15;
        private ContentItem contentItem18;
        private ContentItem contentItem23;
        private ContentItem contentItem26;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem14;
        private ContentItem contentItem19;
        private ContentItem contentItem22;
        private ContentItem contentItem27;
        private ContentItem contentItem29;
        private ContentItem contentItem32;
        private ContentItem contentItem35;
        private ContentItem contentItem38;
        private ContentItem contentItem30;
        private ContentItem contentItem33;
        private ContentItem contentItem36;
        private ContentItem contentItem39;
        private ContentItem contentItem31;
        private ContentItem contentItem34;
        private ContentItem contentItem37;
        private ContentItem contentItem40;
        private ContentItem contentItem41;
        private ContentItem contentItem42;
        private ContentItem contentItem43;
        private ContentItem contentItem44;
        private CheckBox chkINTOverFlow1;
        private CheckBox chkINTTRDGRA1;
        private CheckBox chkINTTRDGRB1;
        private ContentCombox cmbINT1Priority;
        private Label lblPriority1;
        private Label lblFihsource;
        private ContentItem contentItem45;
        private ContentItem contentItem46;
        private ContentItem contentItem47;
        private ContentItem contentItem48;
        /// <summary>
        /// The field shares its name with its type; C# resolves each use of NormalTimerComponent by
        /// context, so it can mean either this instance field or a static member of the type.
        /// </summary>
        private NormalTimerComponent NormalTimerComponent;
        private UltraGroupBox grpREGFunction;
        private Label lblTRDGRD1RegFunc;
        private Label lblTRDGRC1RegFunc;
        private Label lblTRDGRD0RegFunc;
        private Label lblTRDGRC0RegFunc;
        private ContentItem contentItem49;
        private ContentCombox cmbTRDGRD1RegFunc;
        private ContentCombox cmbTRDGRC1RegFunc;
        private ContentCombox cmbTRDGRD0RegFunc;
        private ContentItem contentItem50;
        private ContentItem contentItem52;
        private ContentItem contentItem51;
        private ContentCombox cmbTRDGRC0RegFunc;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private UltraGroupBox grpPWMOP;
        private ContentCombox cmbTRDIOD1;
        private Label lblTRDIOD1;
        private ContentCombox cmbTRDIOC1;
        private Label lblTRDIOC1;
        private ContentCombox cmbTRDIOB1;
        private Label lblTRDIOB1;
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
        /// rdoNOcutoff and the three source buttons that follow are separate fields; nothing in the
        /// constructor links them to the nullable flags above.
        /// </summary>
        private RadioButton rdoNOcutoff;
        private RadioButton rdoELC;
        private RadioButton rdoINTP0;
        private RadioButton rdoCOMP0;
        private Label lblTRDIOA1;
        private ContentCombox cmbTRDIOA1;
        private ContentItem contentItem55;
        private ContentItem contentItem56;
        private ContentItem contentItem61;
        private ContentItem contentItem59;
        private ContentItem contentItem60;
        private ContentItem contentItem58;
        private ContentItem contentItem57;
        private ContentItem contentItem62;
        private ContentItem contentItem63;
        private ContentItem contentItem64;
        private ContentItem contentItem65;
        private ContentItem contentItem66;
        private ContentItem contentItem67;
        private ContentItem contentItem68;
        private ContentItem contentItem69;
        private ContentItem contentItem70;
        private ContentItem contentItem71;
        private ContentItem contentItem72;
        private ContentItem contentItem73;
        private ContentItem contentItem74;
        private ContentItem contentItem75;
        private ContentItem contentItem76;
        private ContentItem contentItem77;
        private ContentItem contentItem78;
        private ContentItem contentItem79;
        private ContentItem contentItem80;
        private ContentItem contentItem81;
        private ContentItem contentItem82;
        private ContentItem contentItem83;
        private ContentItem contentItem84;
        private ContentItem contentItem85;
        private ContentItem contentItem86;
        private ContentItem contentItem87;
        private ContentItem contentItem88;
        private ContentItem contentItem89;
        private ContentItem contentItem90;
        private ContentItem contentItem91;
        private ContentItem contentItem92;
        private ContentItem contentItem93;
        private ContentItem contentItem94;
        private ContentItem contentItem95;
        /// <summary>
        /// These labels are distinct from lblLinkElc and lblIntp0Cutoff, whose text the constructor
        /// overwrites; their text is not set here.
        /// </summary>
        private Label lblIntp0;
        private Label lblCOMP0;
        private Label lblElc;

        //internal clock need select radiobutton in list
        public ResetSynPWM(string function)
        {
            // Must run before the lines below, because they read control fields such as rdoAuto
            // and lblLinkElc, which have no initializers and stay null until assigned.
            InitializeComponent();
            // Keeps the caller's function string as-is, with no check for null or empty.
            this.MacroType = function;
            // The list holds references to the buttons as they are at this point, so it has to be
            // built after InitializeComponent. Its order is fixed: rdoAuto first, then f1, f2, f4,
            // f8, f32, and rdofHOCO last. Code that picks a button by index depends on this order,
            // so index 0 is always rdoAuto and index 6 is rdofHOCO.
            rdoclklist = new List<RadioButton>() { rdoAuto, rdof1, rdof2, rdof4, rdof8, rdof32, rdofHOCO };
            // Takes the text for key INT_Unused_Info and swaps the placeholder xxx for ELC.
            // String.Replace changes every occurrence, so a template with xxx twice shows ELC
            // twice. A template without xxx is shown unchanged.
            lblLinkElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            // Uses the same template as the ELC label with INTP0 substituted, so editing that one
            // message changes both labels.
            lblIntp0Cutoff.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP0");
        }
    }
}
