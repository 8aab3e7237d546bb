/*
 * Backs a WinForms settings panel derived from FunctionBase, built from designer-style control
 * fields in a partial class. The constructor creates the controls, stores the function string as
 * MacroType, and gathers seven radio buttons into rdoclklist so they can be handled as one group.
 * It then fills two labels from one shared message template, substituting a different name into
 * each. A few link fields start unset, and the rest of the fields are the panel's controls: radio
 * buttons, text boxes, ContentCombox lists, check boxes, group boxes and labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using Infragistics.Win.Misc;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Summary description for ComplementaryPWM
    /// </summary>
    public partial class ComplementaryPWM : FunctionBase
    {
        public ComplementaryPWM(String function)
        {
            // Must stay first: the control fields carry no initializers here, so they are null
            // until assigned. Touching them earlier would put nulls into rdoclklist and throw on
            // the label assignments below.
            InitializeComponent();

            //Common
            this.MacroType = function;
            // The list order fixes each button's index: rdoAuto is 0, rdof1 is 1, and so on up to
            // rdofHOCO at 6. Any lookup by position depends on this order, not on the order the
            // fields are declared.
            this.rdoclklist = new List<RadioButton> { this.rdoAuto, this.rdof1, this.rdof2, this.rdof4, this.rdof8, this.rdof32, this.rdofHOCO };
            //Set the content of label timer Link with ELC 
            lblLinkElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC"); //"This interrupt is not used."
            // Uses the same template as the line above with INTP0 in place of ELC. Replace swaps
            // every occurrence of xxx, so a template holding the placeholder twice would get both
            // replaced.
            lblIntp0Cutoff.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP0"); //"This interrupt is not used."
        }
        /// <summary>
        /// Both strings start as null rather than empty, so a reader has to tell an unset value
        /// apart from an empty one.
        /// </summary>
        private string elclinkTMRD0;
        private string elclinkTMRD1;
        /// <summary>
        /// These nullable flags begin as null and so have three states. A test such as == true
        /// treats null the same as false, while reading .Value on null throws.
        /// </summary>
        private bool? intp0linkTMRD = null;
        private bool? comp0TMRD = null;

        /// <summary>
        /// Container field of the kind WinForms designer code keeps alongside the control fields
        /// that follow.
        /// </summary>
        private IContainer components;
        private RadioButton rdoInternalClock;
        private RadioButton rdoExtClock;
        /// <summary>
        /// The seven buttons the constructor gathers into rdoclklist. Their declaration order here
        /// differs from the list order, and only the list order matters for indexing.
        /// </summary>
        private RadioButton rdoAuto;
        private RadioButton rdof32;
        private RadioButton rdof8;
        private RadioButton rdof4;
        private RadioButton rdof2;
        private RadioButton rdof1;
        private RadioButton rdofHOCO;
        /// <summary>
        /// Three edge choices. WinForms radio buttons sharing one parent are mutually exclusive, so
        /// which of these exclude each other depends on where they are placed.
        /// </summary>
        private RadioButton rdoBoth;
        private RadioButton rdoFalling;
        private RadioButton rdoRising;
        private ContentCombox cmbConOper0;
        private ContentCombox cmbConOper1;
        private RadioButton rdoTransferModeMatch;
        private RadioButton rdoTransferModeUnderflow;
        /// <summary>
        /// Period and dead time each keep the number as free text, with the unit in a separate
        /// combo. A value is only complete when both are read together.
        /// </summary>
        private TextBox txtPeriod;
        private ContentCombox cmbPeriodUnit;
        private TextBox txtDeadTime;
        private ContentCombox cmbDeadTimeUnit;
        /// <summary>
        /// Duty text boxes declared from 3 down to 1. Each has a matching lblDutyNActualValue and
        /// lblDutyNUnit label further down.
        /// </summary>
        private TextBox txtDuty3;
        private TextBox txtDuty2;
        private TextBox txtDuty1;
        private CheckBox chkPwmPeriod;
        private ContentCombox cmbPeriodInitialLevel;
        private ContentCombox cmbNormalPhase;
        private ContentCombox cmbCounterPhase;
        private CheckBox chkINTP0Link;
        private CheckBox chkElcLink;
        /// <summary>
        /// Seven output-level combos: one for the period, plus a normal and a counter combo for
        /// each of phases 1, 2 and 3. The labels lblPWMPeriod through lblPWM3Counter match them one
        /// to one.
        /// </summary>
        private ContentCombox cmbPWMPeriod;
        private ContentCombox cmbPWM1Normal;
        private ContentCombox cmbPWM1Counter;
        private ContentCombox cmbPWM2Normal;
        private ContentCombox cmbPWM2Counter;
        private ContentCombox cmbPWM3Counter;
        private ContentCombox cmbPWM3Normal;
        /// <summary>
        /// Two check boxes carry a 0 suffix and three carry a 1 suffix. Each group sits beside its
        /// own priority combo, cmbINT0Priority or cmbINT1Priority.
        /// </summary>
        private CheckBox chkINTTRDGRB0;
        private CheckBox chkINTTRDGRA0;
        private CheckBox chkINTUnderFlow1;
        private CheckBox chkINTTRDGRB1;
        private CheckBox chkINTTRDGRA1;
        private ContentCombox cmbINT0Priority;
        private ContentCombox cmbINT1Priority;
        private TableLayoutPanel tlpTMRD0;
        private UltraGroupBox grpInternalClock;
        private UltraGroupBox grpExtClkEdge;
        private UltraGroupBox grpREGFunction;
        private UltraGroupBox grpCounterOperation;
        private Label lblCounD1Oper;
        private Label lblCounD0Oper;
        private UltraGroupBox grpPWMOutput;
        private Label lblDeadTimeActualValue;
        private Label lblDeadTime;
        private Label lblPeriod;
        private Label lblPeriodActualValue;
        private UltraGroupBox grpInterrupt;
        private Label lblPriority0;
        private Label lblPriority1;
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
        private Label lblDuty3Unit;
        private Label lblDuty2Unit;
        private Label lblDuty1Unit;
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
        /// The ContentItem fields are numbered up to 102 but declared out of numeric order. Find an
        /// item by its field name, not by counting declarations.
        /// </summary>
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem19;
        private ContentItem contentItem32;
        private ContentItem contentItem33;
        private ContentItem contentItem40;
        private ContentItem contentItem23;
        private ContentItem contentItem28;
        private ContentItem contentItem37;
        private ContentItem contentItem44;
        private ContentItem contentItem21;
        private ContentItem contentItem30;
        private ContentItem contentItem35;
        private ContentItem contentItem42;
        private ContentItem contentItem24;
        private ContentItem contentItem27;
        private ContentItem contentItem38;
        private ContentItem contentItem45;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem39;
        private ContentItem contentItem46;
        private ContentItem contentItem22;
        private ContentItem contentItem29;
        private ContentItem contentItem36;
        private ContentItem contentItem43;
        private ContentItem contentItem20;
        private ContentItem contentItem31;
        private ContentItem contentItem34;
        private ContentItem contentItem41;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private ContentItem contentItem47;
        private ContentItem contentItem48;
        private ContentItem contentItem49;
        private ContentItem contentItem50;
        private Label lblFihsource;
        /// <summary>
        /// The field has the same name as its type. C# resolves the name by context, so static
        /// members of DeadTimeTimerComponent stay reachable even though the field shadows the type
        /// name.
        /// </summary>
        private DeadTimeTimerComponent DeadTimeTimerComponent;
        /// <summary>
        /// Four radio buttons, the last named for no cutoff. lblIntp0, lblElc and lblCOMP0 are
        /// declared further down, apart from these buttons.
        /// </summary>
        private RadioButton rdoELC;
        private RadioButton rdoINTP0;
        private RadioButton rdoCOMP0;
        private RadioButton rdoNOcutoff;
        private UltraGroupBox grpPWMOP;
        private ContentCombox cmbedge;
        private ContentItem contentItem55;
        private ContentItem contentItem56;
        private CheckBox chkhazard;
        private Label lbledge;
        private Label lblIntp0;
        private ContentCombox cmbTRDIOC0ReleaseTiming;
        private ContentItem contentItem57;
        private ContentCombox cmbReleaseMode;
        private ContentItem contentItem58;
        private Label lblTRDIOC0ReleaseTiming;
        private Label lblReleaseMode;
        private ContentCombox cmbSoftwareReleaseTiming;
        private ContentItem contentItem63;
        private ContentItem contentItem64;
        private Label lblSoftwareReleaseTiming;
        private ContentItem contentItem59;
        private ContentItem contentItem60;
        private ContentItem contentItem61;
        private ContentItem contentItem62;
        private ContentCombox cmbTRDIOD1;
        private ContentItem contentItem65;
        private ContentItem contentItem66;
        private ContentItem contentItem67;
        private ContentItem contentItem68;
        /// <summary>
        /// The only control field here declared public rather than private, so code outside the
        /// class can reach this label directly.
        /// </summary>
        public Label lblTRDIOD1;
        /// <summary>
        /// TRDIO combos for A1, B1, C1, D1, B0, C0 and D0, each paired with the label of the same
        /// suffix. There is no A0 pair.
        /// </summary>
        private ContentCombox cmbTRDIOC1;
        private Label lblTRDIOC1;
        private ContentCombox cmbTRDIOB1;
        private Label lblTRDIOB1;
        private ContentCombox cmbTRDIOA1;
        private Label lblTRDIOA1;
        private ContentCombox cmbTRDIOD0;
        private Label lblTRDIOD0;
        private ContentCombox cmbTRDIOC0;
        private Label lblTRDIOC0;
        private ContentCombox cmbTRDIOB0;
        private Label lblTRDIOB0;
        /// <summary>
        /// Register-function combos exist only for TRDGRD1, TRDGRC1 and TRDGRD0. Each is followed
        /// by its item fields and has a matching label below.
        /// </summary>
        private ContentCombox cmbTRDGRD1RegFunc;
        private ContentItem contentItem72;
        private ContentCombox cmbTRDGRC1RegFunc;
        private ContentItem contentItem71;
        private ContentCombox cmbTRDGRD0RegFunc;
        private ContentItem contentItem69;
        private ContentItem contentItem70;
        private Label lblTRDGRD1RegFunc;
        private Label lblTRDGRC1RegFunc;
        private Label lblTRDGRD0RegFunc;
        private ContentItem contentItem73;
        private ContentItem contentItem74;
        private ContentItem contentItem83;
        private ContentItem contentItem84;
        private ContentItem contentItem85;
        private ContentItem contentItem86;
        private ContentItem contentItem75;
        private ContentItem contentItem76;
        private ContentItem contentItem77;
        private ContentItem contentItem78;
        private ContentItem contentItem79;
        private ContentItem contentItem80;
        private ContentItem contentItem81;
        private ContentItem contentItem82;
        private ContentItem contentItem99;
        private ContentItem contentItem100;
        private ContentItem contentItem101;
        private ContentItem contentItem102;
        private ContentItem contentItem91;
        private ContentItem contentItem92;
        private ContentItem contentItem93;
        private ContentItem contentItem94;
        private ContentItem contentItem95;
        private ContentItem contentItem96;
        private ContentItem contentItem97;
        private ContentItem contentItem98;
        private ContentItem contentItem87;
        private ContentItem contentItem88;
        private ContentItem contentItem89;
        private ContentItem contentItem90;
        /// <summary>
        /// The last two labels, which complete the set started by lblIntp0. No combo or check box
        /// is declared next to them.
        /// </summary>
        private Label lblElc;
        private Label lblCOMP0;
    }
}
