/*
 * Builds a settings panel for an output-compare timer function. The constructor creates the
 * controls and collects the clock-source radio buttons into one list. InitilizeByChannelCore then
 * adapts that panel to the selected channel and the project's pin count. On a 24-pin part, channel
 * 0 hides output row A, and also row C when PIOR27 reads "0". It slides the remaining rows up into
 * the freed slots and shrinks the output group by 23 pixels for each hidden row. Both 24-pin
 * channel paths hide the count-source and external-clock-edge groups, and the COMP0 option is
 * shown in every case.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class OutPutCompareFunction : FunctionBase
    {
        #region Internal Variable

        /// <summary>
        /// Per-register interrupt flags for TRDGRA to TRDGRD, all starting as enabled.
        /// </summary>
        private bool interrupta = true;
        private bool interruptb = true;
        private bool interruptc = true;
        private bool interruptd = true;
        /// <summary>
        /// Nullable, so each of these can be unset (null) as well as true or false.
        /// </summary>
        private bool? intp0linkTMRD;
        private bool? comp0TMRD;
        /// <summary>
        /// Event-link selections for the two timer RD units, kept as text.
        /// </summary>
        private string elclinkTMRD0;
        private string elclinkTMRD1;
        /// <summary>
        /// Stored as the string "false" rather than a bool, so any comparison against it must use
        /// the same text form.
        /// </summary>
        private string pwmop_inuse = "false";
        #endregion 

        #region Controls

        /// <summary>
        /// Container for designer-created components.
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
        private ContentCombox cmbConClear;
        private ContentCombox cmbConOper;
        private ContentCombox cmbTRDGRDRegFunc;
        private ContentCombox cmbTRDGRCRegFunc;
        private CheckBox chkTRDGRDCount;
        private CheckBox chkTRDGRCCount;
        private CheckBox chkTRDGRBCount;
        private CheckBox chkTRDGRACount;
        private TextBox txtTRDGRDCount;
        private TextBox txtTRDGRCCount;
        private TextBox txtTRDGRBCount;
        private TextBox txtTRDGRACount;
        private ContentCombox cmbTRDIORDUnit;
        private ContentCombox cmbTRDIORCUnit;
        private ContentCombox cmbTRDIORBUnit;
        private ContentCombox cmbTRDIORAUnit;
        private CheckBox chkOutputD;
        private CheckBox chkOutputC;
        private CheckBox chkOutputB;
        private CheckBox chkOutputA;
        private ContentCombox cmbInitOutputLevelD;
        private ContentCombox cmbOutputLevelD;
        private ContentCombox cmbInitOutputLevelC;
        private ContentCombox cmbOutputLevelC;
        private ContentCombox cmbInitOutputLevelB;
        private ContentCombox cmbOutputLevelB;
        private ContentCombox cmbInitOutputLevelA;
        private ContentCombox cmbOutputLevelA;
        private TableLayoutPanel tlpTMRD;
        private UltraGroupBox grpInternalClock;
        private UltraGroupBox grpExtClkEdge;
        private UltraGroupBox grpREGFunction;
        private UltraGroupBox grpCunOper;
        private Label lblCountClear;
        private UltraGroupBox grpOutput;
        private UltraGroupBox grpTimerValue;
        private Label lblCounterOperation;
        private Label lblTRDIORDActualValue;
        private Label lblTRDIORCActualValue;
        private Label lblTRDIORBActualValue;
        private Label lblTRDIORAActualValue;
        private Label lblTRDGRDRegFunc;
        private Label lblTRDGRCRegFunc;
        private UltraGroupBox grpCountSource;
        private Label lblInitlOutputA;
        private Label lblInitlOutputD;
        private Label lblInitlOutputC;
        private Label lblInitlOutputB;
        private Label lblOutputLevelA;
        private Label lblOutputLevelD;
        private Label lblOutputLevelC;
        private Label lblOutputLevelB;
        private Label lblTRDGRDreg;
        private Label lblTRDGRCreg;
        private Label lblTRDIODCtrol;
        private Label lblTRDIOCCtrol;
        /// <summary>
        /// Items for the ContentCombox controls; their numeric suffixes do not follow declaration
        /// order, so a suffix says nothing about which combo box or position an item belongs to.
        /// </summary>
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem23;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        private ContentItem contentItem20;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem30;
        private ContentItem contentItem29;
        private ContentItem contentItem28;
        private ContentItem contentItem27;
        private ContentItem contentItem37;
        private ContentItem contentItem38;
        private ContentItem contentItem35;
        private ContentItem contentItem36;
        private ContentItem contentItem33;
        private ContentItem contentItem34;
        private ContentItem contentItem31;
        private ContentItem contentItem32;
        private ContentItem contentItem42;
        private ContentItem contentItem46;
        private ContentItem contentItem50;
        private ContentItem contentItem41;
        private ContentItem contentItem45;
        private ContentItem contentItem49;
        private ContentItem contentItem40;
        private ContentItem contentItem44;
        private ContentItem contentItem48;
        private ContentItem contentItem39;
        private ContentItem contentItem43;
        private ContentItem contentItem47;
        private Label lblFihsource;
        /// <summary>
        /// The field name is the same as its type name, so inside this class the bare name refers
        /// to the field.
        /// </summary>
        private FreeRunningTimerComponent FreeRunningTimerComponent;
        private UltraGroupBox grpInterrupt;
        private ContentCombox cmbINTPriority;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem53;
        private ContentItem contentItem54;
        private CheckBox chkINTOverFlow;
        private Label lblPriority;
        private CheckBox chkINTTRDGRD;
        private CheckBox chkINTTRDGRC;
        private CheckBox chkINTTRDGRB;
        private CheckBox chkINTTRDGRA;
        private UltraGroupBox grpPWMOP;
        private ContentCombox cmbTRDIOD0;
        private Label lblTRDIOD0;
        private ContentCombox cmbTRDIOC0;
        private Label lblTRDIOC0;
        private ContentCombox cmbTRDIOB0;
        private Label lblTRDIOB0;
        private ContentCombox cmbSoftwareReleaseTiming;
        private Label lblSoftwareReleaseTiming;
        private ContentCombox cmbReleaseMode;
        private Label lblReleaseMode;
        private ContentCombox cmbedge;
        private CheckBox chkhazard;
        private Label lbledge;
        private Label lblCOMP0;
        private RadioButton rdoNOcutoff;
        private RadioButton rdoELC;
        private Label lblElc;
        private RadioButton rdoINTP0;
        private Label lblIntp0;
        private RadioButton rdoCOMP0;
        private ContentItem contentItem67;
        private ContentItem contentItem68;
        private ContentItem contentItem69;
        private ContentItem contentItem70;
        private ContentItem contentItem63;
        private ContentItem contentItem64;
        private ContentItem contentItem65;
        private ContentItem contentItem66;
        private ContentItem contentItem59;
        private ContentItem contentItem60;
        private ContentItem contentItem61;
        private ContentItem contentItem62;
        private ContentItem contentItem55;
        private ContentItem contentItem56;
        private ContentItem contentItem57;
        private ContentItem contentItem58;
        private ContentItem contentItem71;
        private ContentItem contentItem72;
        private ContentItem contentItem73;
        private ContentItem contentItem74;
        private ContentItem contentItem75;
        private ContentItem contentItem76;
        private ContentCombox cmbTRDIOA0;
        private Label lblTRDIOA0;
        private Label lblPWMOPinfo;
        #endregion
        
        /// <summary>
        /// The function name becomes MacroType, which tags which macro this panel configures.
        /// </summary>
        public OutPutCompareFunction(string function)
        {
            InitializeComponent();
            this.MacroType = function;
            // The list is built only after InitializeComponent, because it stores whatever the
            // radio-button fields hold at this moment. Order here is Auto, f1, f2, f4, f8, f32,
            // fHOCO, so any code that indexes the list depends on this order.
            rdoclklist = new List<RadioButton>()
           {rdoAuto,
            rdof1,
            rdof2,
            rdof4,
            rdof8,
            rdof32,
            rdofHOCO,            
           };
        }
        #region INITIAL EVENT

        /// <summary>
        /// Pin count is read from the platform descriptor and compared as text, so only the exact
        /// string "24" triggers the layout changes below. Every other pin count leaves the designer
        /// layout as it is, apart from the COMP0 step at the end.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;

            //when pincount = 24
            if (Pincount.Equals("24"))
            {
                // Channel 0 on a 24-pin part loses output row A, and possibly row C. The later
                // rows are shifted up so the group has no gaps.
                if (this.Channel == "0")
                {
                    // The PIOR27 lookup goes through RelatedProject, not the project argument
                    // passed in. A value of "0" means TRDIOC is not offered, so row C is removed
                    // entirely.
                    if (PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                    {
                        // Restricts the TRDGRC register function to the general and buffer
                        // choices.
                        this.cmbTRDGRCRegFunc.SetItemVisible(new object[] { "general", "buffer" });
                        // Hides and disables every control of output row C, including its TRDIOC0
                        // PWMOP selector, so nothing in that row can be seen or changed.
                        this.chkOutputC.Visible = this.chkOutputC.Enabled = this.lblInitlOutputC.Visible = this.lblInitlOutputC.Enabled = this.cmbInitOutputLevelC.Visible = this.cmbInitOutputLevelC.Enabled = this.lblOutputLevelC.Visible = this.lblOutputLevelC.Enabled = this.cmbOutputLevelC.Visible = this.cmbOutputLevelC.Enabled = this.lblTRDIOC0.Visible = this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Visible = this.cmbTRDIOC0.Enabled = false;
                        
                        // Row D moves into row B's original slot. This copies B's position before
                        // B itself is moved up into A's slot further below, so D ends up where B
                        // started.
                        this.chkOutputD.Location = new System.Drawing.Point(this.chkOutputB.Location.X, this.chkOutputB.Location.Y);
                        this.lblInitlOutputD.Location = new System.Drawing.Point(this.lblInitlOutputB.Location.X, this.lblInitlOutputB.Location.Y);
                        this.cmbInitOutputLevelD.Location = new System.Drawing.Point(this.cmbInitOutputLevelB.Location.X, this.cmbInitOutputLevelB.Location.Y);
                        this.lblOutputLevelD.Location = new System.Drawing.Point(this.lblOutputLevelB.Location.X, this.lblOutputLevelB.Location.Y);
                        this.cmbOutputLevelD.Location = new System.Drawing.Point(this.cmbOutputLevelB.Location.X, this.cmbOutputLevelB.Location.Y);
                        // Only the Y coordinate is taken from row B here; the TRDIOD control label
                        // keeps its own X.
                        this.lblTRDIODCtrol.Location = new System.Drawing.Point(this.lblTRDIODCtrol.Location.X, this.lblOutputLevelB.Location.Y);
                        // Shrinks the group for the removed row C. Together with the second
                        // 23-pixel cut after the branch, a group of height H ends at H-46 on this
                        // path.
                        this.grpOutput.Height = this.grpOutput.Size.Height - 23;
                        // The PWMOP selector for D takes the slot that C's selector left free.
                        this.lblTRDIOD0.Location = new System.Drawing.Point(this.lblTRDIOC0.Location.X, this.lblTRDIOC0.Location.Y);
                        this.cmbTRDIOD0.Location = new System.Drawing.Point(this.cmbTRDIOC0.Location.X, this.cmbTRDIOC0.Location.Y);
                    }
                    else
                    {
                        // With PIOR27 not "0", all four rows exist before row A is dropped. The
                        // count-clear combo is limited to disable, by TRDGRB, synchronous, by
                        // TRDGRC and by TRDGRD.
                        this.cmbConClear.SetItemVisible(new object[] { "disable", "bytrdgrb", "synchronous", "bytrdgrc", "bytrdgrd" });
                        this.cmbTRDGRCRegFunc.SetItemVisible(new object[] { "general", "buffer" });
                        // Row D is moved into C's slot before row C moves. If C moved first, D
                        // would copy C's new position, which is B's, and the two rows would
                        // overlap.
                        this.chkOutputD.Location = new System.Drawing.Point(this.chkOutputC.Location.X, this.chkOutputC.Location.Y);
                        this.lblInitlOutputD.Location = new System.Drawing.Point(this.lblInitlOutputC.Location.X, this.lblInitlOutputC.Location.Y);
                        this.cmbInitOutputLevelD.Location = new System.Drawing.Point(this.cmbInitOutputLevelC.Location.X, this.cmbInitOutputLevelC.Location.Y);
                        this.lblOutputLevelD.Location = new System.Drawing.Point(this.lblOutputLevelC.Location.X, this.lblOutputLevelC.Location.Y);
                        this.cmbOutputLevelD.Location = new System.Drawing.Point(this.cmbOutputLevelC.Location.X, this.cmbOutputLevelC.Location.Y);
                        this.lblTRDIODCtrol.Location = new System.Drawing.Point(this.lblTRDIOCCtrol.Location.X, this.lblTRDIOCCtrol.Location.Y);

                        // Row C now takes B's original slot; B is moved afterwards, after this
                        // branch.
                        this.chkOutputC.Location = new System.Drawing.Point(this.chkOutputB.Location.X, this.chkOutputB.Location.Y);
                        this.lblInitlOutputC.Location = new System.Drawing.Point(this.lblInitlOutputB.Location.X, this.lblInitlOutputB.Location.Y);
                        this.cmbInitOutputLevelC.Location = new System.Drawing.Point(this.cmbInitOutputLevelB.Location.X, this.cmbInitOutputLevelB.Location.Y);
                        this.lblOutputLevelC.Location = new System.Drawing.Point(this.lblOutputLevelB.Location.X, this.lblOutputLevelB.Location.Y);
                        this.cmbOutputLevelC.Location = new System.Drawing.Point(this.cmbOutputLevelB.Location.X, this.cmbOutputLevelB.Location.Y);
                        // As with row D above, only the Y coordinate changes for the TRDIOC
                        // control label.
                        this.lblTRDIOCCtrol.Location = new System.Drawing.Point(this.lblTRDIOCCtrol.Location.X, this.lblOutputLevelB.Location.Y);
                    }
                    // Both 24-pin channel-0 paths hide and disable the count-source and
                    // external-clock-edge groups.
                    this.grpCountSource.Visible = this.grpCountSource.Enabled = this.grpExtClkEdge.Visible = this.grpExtClkEdge.Enabled = false;

                    // Row A is hidden and disabled on channel 0 regardless of PIOR27, including
                    // its TRDIOA0 PWMOP selector.
                    this.chkOutputA.Visible = this.chkOutputA.Enabled = this.lblInitlOutputA.Visible = this.lblInitlOutputA.Enabled = this.cmbInitOutputLevelA.Visible = this.cmbInitOutputLevelA.Enabled = this.lblOutputLevelA.Visible = this.lblOutputLevelA.Enabled = this.cmbOutputLevelA.Visible = this.cmbOutputLevelA.Enabled = this.lblTRDIOA0.Visible = this.lblTRDIOA0.Enabled = this.cmbTRDIOA0.Visible = this.cmbTRDIOA0.Enabled = false;

                    // Row B moves into A's slot last. The C and D moves above already read B's
                    // original coordinates, so this order keeps each row exactly one slot higher.
                    this.chkOutputB.Location = new System.Drawing.Point(this.chkOutputA.Location.X, this.chkOutputA.Location.Y);
                    this.lblInitlOutputB.Location = new System.Drawing.Point(this.lblInitlOutputA.Location.X, this.lblInitlOutputA.Location.Y);
                    this.cmbInitOutputLevelB.Location = new System.Drawing.Point(this.cmbInitOutputLevelA.Location.X, this.cmbInitOutputLevelA.Location.Y);
                    this.lblOutputLevelB.Location = new System.Drawing.Point(this.lblOutputLevelA.Location.X, this.lblOutputLevelA.Location.Y);
                    this.cmbOutputLevelB.Location = new System.Drawing.Point(this.cmbOutputLevelA.Location.X, this.cmbOutputLevelA.Location.Y);

                    // Second height cut, for the removed row A. On the PIOR27-not-"0" path this is
                    // the only cut, so a group of height H ends at H-23.
                    this.grpOutput.Size = new Size(this.grpOutput.Size.Width, this.grpOutput.Size.Height - 23);
                    // The B PWMOP selector takes the slot of the hidden A selector.
                    this.lblTRDIOB0.Location = new System.Drawing.Point(this.lblTRDIOA0.Location.X, this.lblTRDIOA0.Location.Y);
                    this.cmbTRDIOB0.Location = new System.Drawing.Point(this.cmbTRDIOA0.Location.X, this.cmbTRDIOA0.Location.Y);
                }
                else if (this.pincount.Equals("24") && this.Channel == "1")
                {
                    // Channel 1 keeps all output rows; it only hides the count-source and
                    // external-clock-edge groups. This check reads pincount rather than Pincount.
                    this.grpCountSource.Visible = this.grpCountSource.Enabled = this.grpExtClkEdge.Visible = this.grpExtClkEdge.Enabled = false;
                }
            }
            //COMP0
            this.rdoCOMP0.Enabled = this.rdoCOMP0.Visible = true;
            // Together with the COMP0 radio button above, this runs outside the pin-count check.
            // The COMP0 option is therefore enabled and shown for every pin count and channel,
            // even if earlier code had hidden it.
            this.lblCOMP0.Enabled = this.lblCOMP0.Visible = true;
            
        }
         #endregion 
    }
}
