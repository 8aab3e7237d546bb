/*
 * Declares the state and the Windows Forms controls of the ADC settings panel, a partial class
 * built on MacroControl. Four private fields hold clock and voltage values. Two of them are
 * doubles and two are strings, so the string ones need parsing before any arithmetic. The rest are
 * controls: group boxes in a table layout, radio button sets for exclusive choices, check boxes
 * for analog inputs, combo boxes with their items, and text boxes for numeric entries. Because the
 * class is partial and the fields are private, every part of the class can use them, but no other
 * type can.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.Devices;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Define the macros of ADConverter.mdf.
    /// </summary>
    public partial class ADC : MacroControl
    {
        /// <summary>
        /// Fclk value    
        /// </summary>
        private double fclk;
        /// <summary>
        /// VDD value
        /// </summary>
        private string vdd;
        /// <summary>
        /// Voltage value
        /// </summary>
        private string intervol;
        /// <summary>
        /// KBFmain value
        /// </summary>
        private double fmain;

        #region "Designer fields"
        /// <summary>
        /// As a field of reference type, this holds null until something assigns it, so any code
        /// that disposes through it must check for null first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A TableLayoutPanel places each child by the row and column of its cell, not by its
        /// Location. Adding or moving a group box means changing the cell assignments or the row
        /// count; otherwise controls land in unexpected cells.
        /// </summary>
        private TableLayoutPanel tlpADC;
        /// <summary>
        /// Setting Enabled to false on a group box disables every control inside it as well.
        /// Turning a whole section on or off can therefore be done at the group level, without
        /// touching each radio button.
        /// </summary>
        private UltraGroupBox grpComparator;
        /// <summary>
        /// Windows Forms makes radio buttons exclusive only among siblings of the same parent
        /// control. Each pair or set here, such as operation and stop, must share one container to
        /// behave as a single choice. Moving one button to another panel lets two of them be
        /// checked at once.
        /// </summary>
        private RadioButton rdoOperation;
        /// <summary>
        /// CheckedChanged fires for both buttons when the choice switches, once for the button
        /// being cleared and once for the one being checked. A handler wired to both must test
        /// Checked, or it will act twice on one click.
        /// </summary>
        private RadioButton rdoStop;
        private UltraGroupBox grpConversion;
        /// <summary>
        /// Two radio buttons can both be unchecked when neither is set at start-up. Finding that
        /// one button is not checked does not prove the other is.
        /// </summary>
        private RadioButton rdoUse;
        private RadioButton rdoUnused;
        private UltraGroupBox grpVREFP;
        /// <summary>
        /// In a set of three, code that tests two buttons and treats everything else as the third
        /// will also take the case where none is checked as that third choice.
        /// </summary>
        private RadioButton rdoInternalVoltage;
        private RadioButton rdoVDD;
        private RadioButton rdoAVREFP;
        private UltraGroupBox grpVREFN;
        private RadioButton rdoAVREFM;
        private RadioButton rdoVSS;
        private UltraGroupBox grpTriggerSelect;
        /// <summary>
        /// These three trigger modes form one exclusive choice only while they share a parent.
        /// Software trigger and the two hardware trigger variants are meant to be read as a single
        /// selection.
        /// </summary>
        private RadioButton rdoHardTriWait;
        private RadioButton rdoHardTriNoWait;
        private RadioButton rdoSoftTrigger;
        /// <summary>
        /// The trigger source combo box holds its own selection, independent of the trigger radio
        /// buttons. Reading the trigger setting can mean combining both.
        /// </summary>
        private ContentCombox cmbTrigSource;
        private Label lblTrigger;
        private UltraGroupBox grpConvsTimeSetting;
        /// <summary>
        /// A Label cannot be edited by the user, so its text changes only when code assigns it. It
        /// holds display text and is not a source of input.
        /// </summary>
        private Label lblAcutalTime;
        private Label lblSelectTime;
        private ContentCombox cmbConvTimeMode;
        private Label lblConvTiMode;
        private UltraGroupBox grpBoundValue;
        /// <summary>
        /// These two area buttons follow the same sibling rule as the other radio sets. Code that
        /// picks between them should settle the case where neither is checked.
        /// </summary>
        private RadioButton rdoArea2_3;
        private RadioButton rdoArea1;
        private Label lblADLL;
        private Label lblADUL;
        /// <summary>
        /// A TextBox accepts any text. The lower limit read from here is a string that may be
        /// empty, non-numeric or out of range, and has to be parsed and checked before use.
        /// </summary>
        private TextBox txtADLL;
        /// <summary>
        /// Same rule as the lower limit: the upper limit arrives as free text. Nothing in the
        /// control keeps it at or above the lower limit.
        /// </summary>
        private TextBox txtADUL;
        private UltraGroupBox grpIntSetting;
        /// <summary>
        /// This check box and the priority combo box below keep separate states. Any rule that
        /// makes the priority matter only while the box is checked has to be enforced in code,
        /// because the controls do not link themselves.
        /// </summary>
        private CheckBox chkUseADInt;
        private ContentCombox cmbADIntPriority;
        private Label lblAdIntPriority;
        /// <summary>
        /// The numbers in these item names do not follow their order of declaration, and the
        /// declarations are interleaved with other controls. Neither the number nor the position
        /// here tells which combo box an item belongs to or where it sits in that list.
        /// </summary>
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem44;
        private ContentItem contentItem45;
        private ContentItem contentItem46;
        private ContentItem contentItem47;
        private ContentItem contentItem48;
        private ContentItem contentItem49;
        private ContentItem contentItem50;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private UltraGroupBox grpOperationMode;
        /// <summary>
        /// The channel combo box keeps a selection of its own, separate from the one-select and
        /// continuous-select buttons and from the analog input check boxes. Code that derives the
        /// channel setting reads whichever of these it needs.
        /// </summary>
        private ContentCombox cmbADChannel;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        private ContentItem contentItem30;
        private ContentItem contentItem31;
        private Label lblADchannels;
        /// <summary>
        /// One-select and continuous-select form another exclusive set only when they share a
        /// parent. Like the other pairs, both can start unchecked.
        /// </summary>
        private RadioButton rdoOneSelect;
        private RadioButton rdoConSelect;
        private ContentItem contentItem12;
        private ContentItem contentItem58;
        private ContentItem contentItem59;
        private ContentItem contentItem60;
        private ContentItem contentItem61;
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
        private ContentItem contentItem96;
        private ContentItem contentItem97;
        private ContentItem contentItem98;
        private ContentItem contentItem99;
        private ContentItem contentItem100;
        private ContentItem contentItem101;
        private ContentItem contentItem102;
        private ContentItem contentItem103;
        private ContentItem contentItem104;
        /// <summary>
        /// Unlike the radio buttons, these analog input check boxes are independent. Any
        /// combination can be checked, including none at all, so code that collects the selected
        /// channels must handle an empty set.
        /// </summary>
        private CheckBox chkANI9;
        /// <summary>
        /// The analog input check boxes are not declared in channel order: nine, eight and ten come
        /// first, then eleven, then fifteen down to zero. Code that gathers channels should go by
        /// each box's channel number, not by declaration order.
        /// </summary>
        private CheckBox chkANI8;
        private CheckBox chkANI10;
        private ContentItem contentItem15;
        /// <summary>
        /// One-scan and continuous-scan are an exclusive pair only while they are siblings. They
        /// are separate from the select pair above, so a scan choice and a select choice can both
        /// be checked at once.
        /// </summary>
        private RadioButton rdoOneScan;
        private RadioButton rdoConScan;
        private ContentItem contentItem16;
        private ContentItem contentItem38;
        private ContentItem contentItem39;
        private ContentItem contentItem40;
        private ContentItem contentItem55;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private ContentItem contentItem32;
        private ContentItem contentItem33;
        private ContentItem contentItem34;
        private ContentItem contentItem11;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem23;
        private ContentItem contentItem35;
        private ContentItem contentItem56;
        private ContentItem contentItem57;
        private ContentItem contentItem105;
        private ContentItem contentItem106;
        private ContentItem contentItem107;
        private ContentItem contentItem108;
        private ContentItem contentItem109;
        private ContentItem contentItem110;
        private ContentItem contentItem111;
        private ContentItem contentItem112;
        private ContentItem contentItem113;
        private ContentItem contentItem114;
        private ContentItem contentItem115;
        private ContentItem contentItem116;
        private ContentItem contentItem117;
        private ContentItem contentItem118;
        private ContentItem contentItem119;
        private ContentItem contentItem120;
        private ContentItem contentItem121;
        private ContentItem contentItem122;
        private ContentItem contentItem123;
        private ContentItem contentItem124;
        private ContentItem contentItem125;
        private ContentItem contentItem126;
        private ContentItem contentItem127;
        private ContentItem contentItem128;
        private ContentItem contentItem129;
        private ContentItem contentItem130;
        private ContentItem contentItem131;
        private ContentItem contentItem132;
        private ContentItem contentItem133;
        private ContentItem contentItem134;
        private ContentItem contentItem135;
        private ContentItem contentItem136;
        private ContentItem contentItem137;
        private ContentItem contentItem138;
        private ContentItem contentItem139;
        private ContentItem contentItem140;
        private ContentItem contentItem141;
        private ContentItem contentItem142;
        private ContentItem contentItem143;
        private ContentItem contentItem144;
        private ContentItem contentItem145;
        private ContentItem contentItem146;
        private ContentItem contentItem147;
        private ContentItem contentItem148;
        private ContentItem contentItem149;
        private ContentItem contentItem150;
        private ContentItem contentItem151;
        private ContentItem contentItem152;
        private ContentItem contentItem153;
        private ContentItem contentItem154;
        private ContentItem contentItem155;
        private ContentItem contentItem156;
        private ContentItem contentItem157;
        private ContentItem contentItem158;
        private ContentItem contentItem159;
        private ContentItem contentItem160;
        private ContentItem contentItem161;
        private ContentItem contentItem162;
        private ContentItem contentItem163;
        private ContentItem contentItem164;
        private ContentItem contentItem165;
        private ContentItem contentItem166;
        private ContentItem contentItem167;
        private ContentItem contentItem168;
        private ContentItem contentItem169;
        private ContentItem contentItem170;
        private ContentItem contentItem171;
        private ContentItem contentItem172;
        private ContentItem contentItem173;
        private ContentItem contentItem174;
        private ContentItem contentItem17;
        private Label lblAVSS;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem27;
        private ContentItem contentItem36;
        private ContentItem contentItem37;
        private ContentItem contentItem41;
        private ContentItem contentItem42;
        private ContentItem contentItem43;
        private CheckBox chkANI11;
        private ContentItem contentItem175;
        private ContentItem contentItem176;
        private ContentItem contentItem177;
        private ContentItem contentItem179;
        private ContentItem contentItem180;
        private ContentItem contentItem181;
        private ContentItem contentItem182;
        private ContentItem contentItem183;
        private ContentItem contentItem184;
        /// <summary>
        /// These run from fifteen down to zero. Any table indexed by channel must map each box to
        /// its number explicitly.
        /// </summary>
        private CheckBox chkANI15;
        private CheckBox chkANI14;
        private CheckBox chkANI13;
        private CheckBox chkANI12;
        private CheckBox chkANI7;
        private CheckBox chkANI6;
        private CheckBox chkANI5;
        private CheckBox chkANI4;
        private CheckBox chkANI3;
        private CheckBox chkANI2;
        private CheckBox chkANI1;
        /// <summary>
        /// If ThreeState is turned on, Checked returns true for both the checked and the
        /// indeterminate states. Read CheckState where the middle state must count as not selected.
        /// </summary>
        private CheckBox chkANI0;
        private Label lblAdpinsL;
        private ContentItem contentItem185;
        private ContentItem contentItem186;
        private ContentItem contentItem187;
        private ContentItem contentItem188;
        private ContentItem contentItem178;
        private ContentItem contentItem196;
        private ContentItem contentItem189;
        private ContentItem contentItem190;
        private ContentItem contentItem191;
        private ContentItem contentItem192;
        private ContentItem contentItem193;
        private ContentItem contentItem194;
        private ContentItem contentItem195;
        /// <summary>
        /// This group box is the container that makes discharge, recharge and none behave as one
        /// choice. Disabling it also disables the charge time combo box if that box sits inside it.
        /// </summary>
        private UltraGroupBox grpRecharge;
        /// <summary>
        /// Discharge, recharge and none are one exclusive choice only while they share a parent.
        /// </summary>
        private RadioButton rdoDischarge;
        private RadioButton rdoRecharge;
        private RadioButton rdoNone;
        /// <summary>
        /// The charge time selection is read from this combo box and stays independent of the three
        /// charge radio buttons, so the time can be set even when none is chosen.
        /// </summary>
        private ContentCombox cmbChargeTime;
        private Label lblChargeTime;
        private ContentItem contentItem8;
        private ContentItem contentItem197;
        private ContentItem contentItem198;
        private ContentItem contentItem199;
        private ContentItem contentItem200;
        private ContentItem contentItem201;
        private ContentItem contentItem202;
        private ContentItem contentItem203;
        private ContentItem contentItem204;
        private ContentItem contentItem205;
        private ContentItem contentItem206;
        private ContentItem contentItem207;
        private ContentItem contentItem208;
        private ContentItem contentItem209;
        private ContentItem contentItem210;
        private ContentItem contentItem211;
        private ContentItem contentItem212;
        /// <summary>
        /// The conversion time is held in a TextBox, so its value is text and may be empty or
        /// non-numeric when read.
        /// </summary>
        private TextBox txtConvertionTime;
        /// <summary>
        /// A CheckBox has its own on/off state, separate from the channel combo box. Code reading
        /// the channel setting has to consider both.
        /// </summary>
        private CheckBox chkChannelNumber;
        /// <summary>
        /// This label is display text only. Changing it does not change how the conversion time
        /// text box is parsed.
        /// </summary>
        private Label lblTimeUnit;
        private Label lblFAD;
        /// <summary>
        /// The clock selection here is kept separately from the double-valued clock field above.
        /// Any link between them is made by code that reads one and sets the other.
        /// </summary>
        private ContentCombox cmbFAD;
        /// <summary>
        /// These last items follow the same non-sequential numbering as the earlier ones. New items
        /// can take any free number without changing where existing items appear.
        /// </summary>
        private ContentItem contentItem7;
        private ContentItem contentItem20;
        private ContentItem contentItem213;
        private ContentItem contentItem214;
        private ContentItem contentItem215;
        private ContentItem contentItem216;
        #endregion

	}
}
