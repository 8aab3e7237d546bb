/*
 * Provides a WinForms settings panel for a timer counter and turns its choices into register
 * values, interrupt and handler names, pin directions and report rows for code generation. The
 * clear-source combo box is the hub. Its change handler sets the interrupta, interruptb and
 * interruptdelc flags, enables the matching groups and refreshes the interrupt-priority and
 * link-label state. The query overrides then read those flags together with the checkboxes. The
 * same five-way interrupt condition is repeated in the tag, report, interrupt, function and enable
 * logic, so all copies must change together. SetExtendInfo must run before the link label can
 * appear, because it supplies the ELC_TMRG value that RefreshLinELC compares.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.Properties;

    public class TmrgPhase : TmrgFun
    {
        #region Variables

        /// <summary>
        /// Only cmbConClear_SelectedIndexChanged sets the three flags, and at most one is true
        /// after a known clear source. interrupta is true for bytrggra and bytrgioa, interruptb for
        /// bytrggrb and bytrgiob, and interruptdelc for byelc.
        /// </summary>
        private bool interrupta;
        private bool interruptb;
        /// <summary>
        /// interruptdelc gates chkINTTRGGRB, not a checkbox of its own, so under byelc the B
        /// compare interrupt decides whether INTTRG is used.
        /// </summary>
        private bool interruptdelc;

        /// <summary>
        /// Holds the raw ELC_TMRG global string and stays null until SetExtendInfo runs. While it
        /// is null, RefreshLinELC keeps the link label hidden.
        /// </summary>
        private string elclinkTMRG0;

        private System.ComponentModel.IContainer components;

        private TextBox txtInitValue;
        private TextBox txtTRGGRACount;
        private TextBox txtTRGGRBCount;
        private CheckBox chkCnten0;
        private CheckBox chkCnten1;
        private CheckBox chkCnten2;
        private CheckBox chkCnten3;
        private CheckBox chkCnten4;
        private CheckBox chkCnten5;
        private CheckBox chkCnten6;
        private CheckBox chkCnten7;
        private CheckBox chkINTTRGGRA;
        private CheckBox chkINTTRGGRB;
        private CheckBox chkIntOverflow;
        private CheckBox chkIntUnderflow;
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraGroupBox grpClearSource;
        private Infragistics.Win.Misc.UltraGroupBox grpIntervalValue;
        private Label lblTRGGRBCount;
        private Label lblTRGGRACount;
        private Infragistics.Win.Misc.UltraGroupBox grpInputSignal;
        private Label lblInitCount;
        private PictureBox pictureBox1;
        private Label lblCounterClear;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private Label lblINTPriority;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private Label lblOutputB;
        private Label lblOutputA;
        private Label lblLinkElc;

        private ContentCombox cmbConClear;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentCombox cmbTRGIORAEdge;
        private ContentItem contentItem7;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentCombox cmbTRGIORBEdge;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem12;
        private ContentCombox cmbINTPriority;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;

        #endregion

        #region Constructor

        public TmrgPhase(string function)
            : base()
        {
            this.InitializeComponent();

            // MacroType is assigned after InitializeComponent, so designer code runs while
            // MacroType is still unset.
            this.MacroType = function;
        }

        #endregion

        #region Internal methods

        protected override void ShowDefaultCore()
        {
            this.txtInitValue.Text = "100";
            this.cmbConClear.SelectedAttach = "disable";

            this.txtTRGGRACount.Text = "100";
            this.txtTRGGRBCount.Text = "100";

            this.cmbTRGIORAEdge.SelectedAttach = "rising";
            this.cmbTRGIORBEdge.SelectedAttach = "rising";

            this.chkCnten0.Checked = false;
            this.chkCnten1.Checked = false;
            this.chkCnten2.Checked = false;
            this.chkCnten3.Checked = false;
            this.chkCnten4.Checked = false;
            this.chkCnten5.Checked = false;
            this.chkCnten6.Checked = false;
            this.chkCnten7.Checked = false;

            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRB.Checked = true;
            this.chkIntOverflow.Checked = true;
            this.chkIntUnderflow.Checked = true;

            // Index 3 is the fourth priority item, "low", whose bits are TRGPR1=1 and TRGPR0=1.
            this.cmbINTPriority.SelectedIndex = 3;
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tableIDs = new TagCollection();

            // With clear source "disable" all three flags are false, so only the overflow and
            // underflow checkboxes can make this true. With both unchecked, the collection is
            // returned empty.
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (this.interruptdelc && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked || this.chkIntUnderflow.Checked)
            {
                tableIDs.Add("TMRG_INT", null);
            }

            return tableIDs;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportCollection = new ReportInfoCollection();

            GenerateReport(reportCollection, this.lblInitCount.Text, string.Empty, this.txtInitValue, string.Empty, string.Empty);

            GenerateReport(reportCollection, this.lblCounterClear.Text, string.Empty, this.cmbConClear, string.Empty, string.Empty);

            // The interval chain and the input-edge chain below are independent. Any one clear
            // source matches at most one branch across both, so at most one extra row is added.
            if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
            {
                // Builds a label such as "group text (TRGGRA label)", followed by the text box
                // value.
                GenerateReport(reportCollection, this.grpIntervalValue.Text + " (", lblTRGGRACount.Text + ")", txtTRGGRACount, string.Empty, string.Empty);
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrggrb"))
            {
                GenerateReport(reportCollection, this.grpIntervalValue.Text + " (", lblTRGGRBCount.Text + ")", txtTRGGRBCount, string.Empty, string.Empty);
            }

            if (this.cmbConClear.SelectedAttach.Equals("bytrgioa"))
            {
                GenerateReport(reportCollection, this.grpInput.Text + " (", this.lblOutputA.Text + ")", this.cmbTRGIORAEdge, string.Empty, string.Empty);
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrgiob"))
            {
                GenerateReport(reportCollection, this.grpInput.Text + " (", this.lblOutputB.Text + ")", this.cmbTRGIORBEdge, string.Empty, string.Empty);
            }

            GenerateReport(reportCollection, this.chkCnten0);
            GenerateReport(reportCollection, this.chkCnten1);
            GenerateReport(reportCollection, this.chkCnten2);
            GenerateReport(reportCollection, this.chkCnten3);
            GenerateReport(reportCollection, this.chkCnten4);
            GenerateReport(reportCollection, this.chkCnten5);
            GenerateReport(reportCollection, this.chkCnten6);
            GenerateReport(reportCollection, this.chkCnten7);

            if (this.interrupta && this.chkINTTRGGRA.Checked)
            {
                GenerateReport(reportCollection, this.chkINTTRGGRA);
            }

            // Under bytrggrb, bytrgiob or byelc the B interrupt checkbox is reported. This mirrors
            // the combined B and ELC terms of the shared condition.
            if (this.interruptb || this.interruptdelc)
            {
                if (this.chkINTTRGGRB.Checked)
                {
                    GenerateReport(reportCollection, this.chkINTTRGGRB);
                }
            }
            GenerateReport(reportCollection, this.chkIntOverflow);
            GenerateReport(reportCollection, this.chkIntUnderflow);

            // The priority row appears only when at least one interrupt source is active, matching
            // the enabled state that SetInteruptStatus gives the combo box.
            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (this.interruptdelc && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked || this.chkIntUnderflow.Checked)
            {
                GenerateReport(reportCollection, this.lblINTPriority.Text, string.Empty, this.cmbINTPriority, string.Empty, string.Empty);
            }

            return reportCollection;
        }

        protected override IntCollection GetInuseExtendInt()
        {
            IntCollection intcollect = new IntCollection();

            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (this.interruptdelc && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked || this.chkIntUnderflow.Checked)
            {
                intcollect.Add("INTTRG");
                // Sets the default handler name for INTTRG. GetInuseExtendFun adds the same
                // "tmb0_interrupt" name under the same condition, so the two strings must stay
                // identical.
                InterruptService.SetInterruptFunctionDefaultName("INTTRG", "tmb0_interrupt", this.RelatedProject);
            }

            return intcollect;
        }

        protected override IntCollection GetExtendAllIntCollection()
        {
            IntCollection allIntCollection = new IntCollection();

            // Lists INTTRG whatever the settings are, unlike GetInuseExtendInt, which lists it
            // only when an interrupt source is active.
            allIntCollection.Add("INTTRG");

            return allIntCollection;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection allInuseExtendFun = new FunCollection();

            if ((this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (this.interruptdelc && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked || this.chkIntUnderflow.Checked)
            {
                allInuseExtendFun.Add("tmb0_interrupt");
            }

            return allInuseExtendFun;
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base runs first; then the dictionary indexer is used directly, and it throws if
            // ELC_TMRG is absent.
            base.SetExtendInfo(globalvars);

            // Support for linking ELC and other macros.
            this.elclinkTMRG0 = globalvars["ELC_TMRG"];

            // The label is refreshed here because the ELC value can change without the
            // clear-source selection changing.
            RefreshLinELC();
        }

        protected override void GetExtendInfoCore()
        {
            // Pins are left untouched while the panel is disabled or detached, so a hidden panel
            // cannot change pin directions.
            if (!this.Enabled || this.Parent == null)
            {
                return;
            }

            PinState ivref0Pin = PinService.GetPinState("TBIO0", this.RelatedProject);
            if (ivref0Pin != null)
            {
                if (this.InUse == true)
                {
                    if (this.cmbConClear.SelectedAttach.Equals("bytrgioa"))
                    {
                        // TBIO0 is forced to input only for clear source bytrgioa, whose list item
                        // also names TBIO0 as its pin. Every other case restores the project's
                        // default direction.
                        ivref0Pin.PinInOut = PinIO.PinInput;
                    }
                    else
                    {
                        ivref0Pin.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ivref0Pin.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                }
            }

            // The same variable is reused for TBIO1, which becomes input only for bytrgiob.
            ivref0Pin = PinService.GetPinState("TBIO1", this.RelatedProject);
            if (ivref0Pin != null)
            {
                if (this.InUse == true)
                {
                    if (this.cmbConClear.SelectedAttach.Equals("bytrgiob"))
                    {
                        ivref0Pin.PinInOut = PinIO.PinInput;
                    }
                    else
                    {
                        ivref0Pin.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ivref0Pin.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                }
            }
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSets = new RegisterSetCollection();

            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.txtInitValue)))
            {
                // The cast to int is lossless because the designer limits this text box to the
                // range 0 to 65535.
                registerSets.Add("TRG", (int)(TextBoxManager.GetTextBoxInfo(this.txtInitValue)).ValidValue, this.RelatedProject);
            }
            else
            {
                // If the initial-value box shows an error, TRG falls back to 0, the range minimum.
                registerSets.Add("TRG", 0, this.RelatedProject);
            }

            // TRGGRA is emitted only for clear source bytrggra. Under bytrgioa no compare value is
            // written even though interrupta is true.
            if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.txtTRGGRACount)))
                {
                    registerSets.Add("TRGGRA", (int)(TextBoxManager.GetTextBoxInfo(this.txtTRGGRACount)).ValidValue, this.RelatedProject);
                }
                else
                {
                    // On an error the compare register falls back to 65535, the range maximum set
                    // in the designer.
                    registerSets.Add("TRGGRA", 65535, this.RelatedProject);
                }
            }

            if (this.cmbConClear.SelectedAttach.Equals("bytrggrb"))
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.txtTRGGRBCount)))
                {
                    registerSets.Add("TRGGRB", (int)(TextBoxManager.GetTextBoxInfo(this.txtTRGGRBCount)).ValidValue, this.RelatedProject);
                }
                else
                {
                    registerSets.Add("TRGGRB", 65535, this.RelatedProject);
                }
            }
          
            return registerSets;
        }
        #endregion

        // Support for linking ELC and other macros.
        #region Public method
        public void RefreshLinELC()
        {
            // The label shows only when the clear source is byelc and the stored string is exactly
            // "false". The comparison is case-sensitive, so "False" keeps the label hidden.
            this.lblLinkElc.Visible = (this.cmbConClear.SelectedAttach.Equals("byelc")) && (this.elclinkTMRG0 == "false");
        }

        #endregion
        #region Private methods

        private void SetInteruptStatus()
        {
            // The priority combo box and its label always share one enabled state, computed from
            // the same condition that decides whether INTTRG is in use.
            this.cmbINTPriority.Enabled = this.lblINTPriority.Enabled = (this.interrupta && this.chkINTTRGGRA.Checked) || (this.interruptb && this.chkINTTRGGRB.Checked) || (this.interruptdelc && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked || this.chkIntUnderflow.Checked;
        }

        #endregion

        #region User events

        /// <summary>
        /// Each branch sets the flags before changing checkbox Enabled values. Those changes raise
        /// EnabledChanged, which calls SetInteruptStatus, and that reads the flags. An unknown
        /// attach value matches no branch and leaves the previous flags and enabled states in
        /// place.
        /// </summary>
        private void cmbConClear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbConClear.SelectedAttach.Equals("disable"))
            {
                this.interrupta = this.interruptb = this.interruptdelc = false;
                // For "disable" and "byelc" only the group boxes are disabled. Child controls keep
                // the enabled states set by the last branch that ran.
                this.grpIntervalValue.Enabled = false;
                this.grpInput.Enabled = false;
                this.chkINTTRGGRA.Enabled = false;
                this.chkINTTRGGRB.Enabled = false;
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
            {
                this.interrupta = true;
                this.interruptb = this.interruptdelc = false;
                this.grpIntervalValue.Enabled = true;
                this.grpInput.Enabled = false;
                this.lblTRGGRACount.Enabled = this.txtTRGGRACount.Enabled = this.chkINTTRGGRA.Enabled = true;
                this.lblTRGGRBCount.Enabled = this.txtTRGGRBCount.Enabled = this.chkINTTRGGRB.Enabled = false;
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrggrb"))
            {
                this.interruptb = true;
                this.interrupta = this.interruptdelc = false;
                this.grpIntervalValue.Enabled = true;
                this.grpInput.Enabled = false;
                this.lblTRGGRACount.Enabled = this.txtTRGGRACount.Enabled = this.chkINTTRGGRA.Enabled = false;
                this.lblTRGGRBCount.Enabled = this.txtTRGGRBCount.Enabled = this.chkINTTRGGRB.Enabled = true;
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrgioa"))
            {
                this.interrupta = true;
                this.interruptb = this.interruptdelc = false;
                this.grpIntervalValue.Enabled = false;
                this.grpInput.Enabled = true;
                this.lblOutputA.Enabled = this.cmbTRGIORAEdge.Enabled = this.chkINTTRGGRA.Enabled = true;
                this.lblOutputB.Enabled = this.cmbTRGIORBEdge.Enabled = this.chkINTTRGGRB.Enabled = false;
            }
            else if (this.cmbConClear.SelectedAttach.Equals("bytrgiob"))
            {
                this.interruptb = true;
                this.interrupta = this.interruptdelc = false;
                this.grpIntervalValue.Enabled = false;
                this.grpInput.Enabled = true;
                this.lblOutputA.Enabled = this.cmbTRGIORAEdge.Enabled = this.chkINTTRGGRA.Enabled = false;
                this.lblOutputB.Enabled = this.cmbTRGIORBEdge.Enabled = this.chkINTTRGGRB.Enabled = true;
            }
            else if (this.cmbConClear.SelectedAttach.Equals("byelc"))
            {
                this.interruptdelc = true;
                this.interruptb = this.interrupta = false;
                this.grpIntervalValue.Enabled = false;
                this.grpInput.Enabled = false;
                this.chkINTTRGGRA.Enabled = false;
                this.chkINTTRGGRB.Enabled = true;
            }

            // Support for linking ELC and other macros.
            this.RefreshLinELC();
            
            // This final call covers selections where no checkbox Enabled value actually changes,
            // because then no EnabledChanged event fires.
            this.SetInteruptStatus();
        }

        /// <summary>
        /// Wired to both CheckedChanged and EnabledChanged of the four interrupt checkboxes, so
        /// toggling or enabling any of them recomputes the priority state.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            this.SetInteruptStatus();
        }

        #endregion

        #region use embed code

        #region Dispose

        /// <summary>
        /// The components container holds the ContentCombox instances built with it, so disposing
        /// it releases them. The base is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Each list item carries a RegisterBitsString. Priority maps to TRGPR1 and TRGPR0 as high
        /// 00, level1 01, level2 10 and low 11. bytrgioa repeats bytrggra's TRGCR bits and adds
        /// TRGIOR bit2. bytrgiob and byelc repeat bytrggrb's TRGCR bits, both add TRGIOR bit6, and
        /// byelc also sets TRGMR bit6. All three text boxes are hex boxes limited to 0 to 65535.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrgPhase));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRGIORAEdge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRGIORBEdge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblOutputB = new System.Windows.Forms.Label();
            this.lblOutputA = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkIntUnderflow = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRA = new System.Windows.Forms.CheckBox();
            this.chkIntOverflow = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.grpInputSignal = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkCnten7 = new System.Windows.Forms.CheckBox();
            this.chkCnten1 = new System.Windows.Forms.CheckBox();
            this.chkCnten3 = new System.Windows.Forms.CheckBox();
            this.chkCnten6 = new System.Windows.Forms.CheckBox();
            this.chkCnten5 = new System.Windows.Forms.CheckBox();
            this.chkCnten2 = new System.Windows.Forms.CheckBox();
            this.chkCnten4 = new System.Windows.Forms.CheckBox();
            this.chkCnten0 = new System.Windows.Forms.CheckBox();
            this.grpIntervalValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTRGGRBCount = new System.Windows.Forms.Label();
            this.lblTRGGRACount = new System.Windows.Forms.Label();
            this.txtTRGGRBCount = new System.Windows.Forms.TextBox();
            this.txtTRGGRACount = new System.Windows.Forms.TextBox();
            this.grpClearSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConClear = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.lblCounterClear = new System.Windows.Forms.Label();
            this.txtInitValue = new System.Windows.Forms.TextBox();
            this.lblInitCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORAEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORBEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputSignal)).BeginInit();
            this.grpInputSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntervalValue)).BeginInit();
            this.grpIntervalValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).BeginInit();
            this.grpClearSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).BeginInit();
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
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.grpInput, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpInterrupt, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.grpInputSignal, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grpIntervalValue, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpClearSource, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel2, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel2, "");
            // 
            // grpInput
            // 
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.grpInput.Controls.Add(this.cmbTRGIORAEdge);
            this.grpInput.Controls.Add(this.cmbTRGIORBEdge);
            this.grpInput.Controls.Add(this.lblOutputB);
            this.grpInput.Controls.Add(this.lblOutputA);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // cmbTRGIORAEdge
            // 
            this.cmbTRGIORAEdge.ContainerMacro = this;
            this.cmbTRGIORAEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGIORAEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGIORAEdge.ErrorDisplayControl = null;
            this.cmbTRGIORAEdge.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem10,
            this.contentItem11});
            this.cmbTRGIORAEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRGIORAEdge, "cmbTRGIORAEdge");
            this.cmbTRGIORAEdge.Name = "cmbTRGIORAEdge";
            this.cmbTRGIORAEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGIORAEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGIORAEdge, "Name=TRGIOR,bit0=0,bit1=0 | Name=TRGIOR,bit0=1,bit1=0 | Name=TRGIOR,bit0=0,bit1=1"
        );
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "rising";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem7.RegisterBitsString = "Name=TRGIOR,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "falling";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem10.RegisterBitsString = "Name=TRGIOR,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "both";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRGIORAEdge;
            this.contentItem11.RegisterBitsString = "Name=TRGIOR,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // cmbTRGIORBEdge
            // 
            this.cmbTRGIORBEdge.ContainerMacro = this;
            this.cmbTRGIORBEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGIORBEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGIORBEdge.ErrorDisplayControl = null;
            this.cmbTRGIORBEdge.Items.AddRange(new object[] {
            this.contentItem8,
            this.contentItem9,
            this.contentItem12});
            this.cmbTRGIORBEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRGIORBEdge, "cmbTRGIORBEdge");
            this.cmbTRGIORBEdge.Name = "cmbTRGIORBEdge";
            this.cmbTRGIORBEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGIORBEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGIORBEdge, "Name=TRGIOR,bit4=0,bit5=0 | Name=TRGIOR,bit4=1,bit5=0 | Name=TRGIOR,bit4=0,bit5=1"
        );
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "rising";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem8.RegisterBitsString = "Name=TRGIOR,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "falling";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem9.RegisterBitsString = "Name=TRGIOR,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "both";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbTRGIORBEdge;
            this.contentItem12.RegisterBitsString = "Name=TRGIOR,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // lblOutputB
            // 
            resources.ApplyResources(this.lblOutputB, "lblOutputB");
            this.lblOutputB.Name = "lblOutputB";
            this.CGResource.SetRegisterBitsString(this.lblOutputB, "");
            this.CGResource.SetSettingName(this.lblOutputB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputB, "");
            // 
            // lblOutputA
            // 
            resources.ApplyResources(this.lblOutputA, "lblOutputA");
            this.lblOutputA.Name = "lblOutputA";
            this.CGResource.SetRegisterBitsString(this.lblOutputA, "");
            this.CGResource.SetSettingName(this.lblOutputA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputA, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkIntUnderflow);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRB);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRA);
            this.grpInterrupt.Controls.Add(this.chkIntOverflow);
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
            this.contentItem13,
            this.contentItem14,
            this.contentItem15});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1"
        );
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "high";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem6.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "level1";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem13.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "level2";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem14.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "low";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem15.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // chkIntUnderflow
            // 
            resources.ApplyResources(this.chkIntUnderflow, "chkIntUnderflow");
            this.chkIntUnderflow.Checked = true;
            this.chkIntUnderflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIntUnderflow.Name = "chkIntUnderflow";
            this.CGResource.SetRegisterBitsString(this.chkIntUnderflow, "Name=TRGUDIE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkIntUnderflow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkIntUnderflow, "");
            this.chkIntUnderflow.UseVisualStyleBackColor = true;
            this.chkIntUnderflow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkIntUnderflow.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRB
            // 
            resources.ApplyResources(this.chkINTTRGGRB, "chkINTTRGGRB");
            this.chkINTTRGGRB.Checked = true;
            this.chkINTTRGGRB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRB.Name = "chkINTTRGGRB";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRB, "Name=TRGIMIEB,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRB, "");
            this.chkINTTRGGRB.UseVisualStyleBackColor = true;
            this.chkINTTRGGRB.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRGGRB.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRA
            // 
            resources.ApplyResources(this.chkINTTRGGRA, "chkINTTRGGRA");
            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRA.Name = "chkINTTRGGRA";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRA, "Name=TRGIMIEA,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRA, "");
            this.chkINTTRGGRA.UseVisualStyleBackColor = true;
            this.chkINTTRGGRA.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRGGRA.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkIntOverflow
            // 
            resources.ApplyResources(this.chkIntOverflow, "chkIntOverflow");
            this.chkIntOverflow.Checked = true;
            this.chkIntOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIntOverflow.Name = "chkIntOverflow";
            this.CGResource.SetRegisterBitsString(this.chkIntOverflow, "Name=TRGOVIE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkIntOverflow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkIntOverflow, "");
            this.chkIntOverflow.UseVisualStyleBackColor = true;
            this.chkIntOverflow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkIntOverflow.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // grpInputSignal
            // 
            this.grpInputSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.grpInputSignal.Controls.Add(this.pictureBox1);
            this.grpInputSignal.Controls.Add(this.chkCnten7);
            this.grpInputSignal.Controls.Add(this.chkCnten1);
            this.grpInputSignal.Controls.Add(this.chkCnten3);
            this.grpInputSignal.Controls.Add(this.chkCnten6);
            this.grpInputSignal.Controls.Add(this.chkCnten5);
            this.grpInputSignal.Controls.Add(this.chkCnten2);
            this.grpInputSignal.Controls.Add(this.chkCnten4);
            this.grpInputSignal.Controls.Add(this.chkCnten0);
            resources.ApplyResources(this.grpInputSignal, "grpInputSignal");
            this.grpInputSignal.Name = "grpInputSignal";
            this.CGResource.SetRegisterBitsString(this.grpInputSignal, "");
            this.CGResource.SetSettingName(this.grpInputSignal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInputSignal, "");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.Properties.Resources.Countdirection;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.CGResource.SetRegisterBitsString(this.pictureBox1, "");
            this.CGResource.SetSettingName(this.pictureBox1, "");
            this.pictureBox1.TabStop = false;
            this.CGResource.SetUnCheckedRegisterBitsString(this.pictureBox1, "");
            // 
            // chkCnten7
            // 
            resources.ApplyResources(this.chkCnten7, "chkCnten7");
            this.chkCnten7.Name = "chkCnten7";
            this.CGResource.SetRegisterBitsString(this.chkCnten7, "Name=CNTEN7,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten7, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten7, "");
            this.chkCnten7.UseVisualStyleBackColor = true;
            // 
            // chkCnten1
            // 
            resources.ApplyResources(this.chkCnten1, "chkCnten1");
            this.chkCnten1.Name = "chkCnten1";
            this.CGResource.SetRegisterBitsString(this.chkCnten1, "Name=CNTEN1,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten1, "");
            this.chkCnten1.UseVisualStyleBackColor = true;
            // 
            // chkCnten3
            // 
            resources.ApplyResources(this.chkCnten3, "chkCnten3");
            this.chkCnten3.Name = "chkCnten3";
            this.CGResource.SetRegisterBitsString(this.chkCnten3, "Name=CNTEN3,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten3, "");
            this.chkCnten3.UseVisualStyleBackColor = true;
            // 
            // chkCnten6
            // 
            resources.ApplyResources(this.chkCnten6, "chkCnten6");
            this.chkCnten6.Name = "chkCnten6";
            this.CGResource.SetRegisterBitsString(this.chkCnten6, "Name=CNTEN6,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten6, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten6, "");
            this.chkCnten6.UseVisualStyleBackColor = true;
            // 
            // chkCnten5
            // 
            resources.ApplyResources(this.chkCnten5, "chkCnten5");
            this.chkCnten5.Name = "chkCnten5";
            this.CGResource.SetRegisterBitsString(this.chkCnten5, "Name=CNTEN5,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten5, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten5, "");
            this.chkCnten5.UseVisualStyleBackColor = true;
            // 
            // chkCnten2
            // 
            resources.ApplyResources(this.chkCnten2, "chkCnten2");
            this.chkCnten2.Name = "chkCnten2";
            this.CGResource.SetRegisterBitsString(this.chkCnten2, "Name=CNTEN2,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten2, "");
            this.chkCnten2.UseVisualStyleBackColor = true;
            // 
            // chkCnten4
            // 
            resources.ApplyResources(this.chkCnten4, "chkCnten4");
            this.chkCnten4.Name = "chkCnten4";
            this.CGResource.SetRegisterBitsString(this.chkCnten4, "Name=CNTEN4,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten4, "");
            this.chkCnten4.UseVisualStyleBackColor = true;
            // 
            // chkCnten0
            // 
            resources.ApplyResources(this.chkCnten0, "chkCnten0");
            this.chkCnten0.Name = "chkCnten0";
            this.CGResource.SetRegisterBitsString(this.chkCnten0, "Name=CNTEN0,bitvalue=1");
            this.CGResource.SetSettingName(this.chkCnten0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkCnten0, "");
            this.chkCnten0.UseVisualStyleBackColor = true;
            // 
            // grpIntervalValue
            // 
            this.grpIntervalValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.grpIntervalValue.Controls.Add(this.lblTRGGRBCount);
            this.grpIntervalValue.Controls.Add(this.lblTRGGRACount);
            this.grpIntervalValue.Controls.Add(this.txtTRGGRBCount);
            this.grpIntervalValue.Controls.Add(this.txtTRGGRACount);
            resources.ApplyResources(this.grpIntervalValue, "grpIntervalValue");
            this.grpIntervalValue.Name = "grpIntervalValue";
            this.CGResource.SetRegisterBitsString(this.grpIntervalValue, "");
            this.CGResource.SetSettingName(this.grpIntervalValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpIntervalValue, "");
            // 
            // lblTRGGRBCount
            // 
            resources.ApplyResources(this.lblTRGGRBCount, "lblTRGGRBCount");
            this.lblTRGGRBCount.Name = "lblTRGGRBCount";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRBCount, "");
            this.CGResource.SetSettingName(this.lblTRGGRBCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRBCount, "");
            // 
            // lblTRGGRACount
            // 
            resources.ApplyResources(this.lblTRGGRACount, "lblTRGGRACount");
            this.lblTRGGRACount.Name = "lblTRGGRACount";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRACount, "");
            this.CGResource.SetSettingName(this.lblTRGGRACount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRACount, "");
            // 
            // txtTRGGRBCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRGGRBCount, null);
            resources.ApplyResources(this.txtTRGGRBCount, "txtTRGGRBCount");
            this.txtTRGGRBCount.Name = "txtTRGGRBCount";
            this.CGResource.SetRegisterBitsString(this.txtTRGGRBCount, "");
            this.CGResource.SetSettingName(this.txtTRGGRBCount, "");
            this.txtTRGGRBCount.Tag = "1";
            textBoxRangeInfo1.Max = 65535D;
            textBoxRangeInfo1.Min = 0D;
            textBoxRangeInfo1.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.Range;
            this.TextBoxManager.SetTextBoxInfo(this.txtTRGGRBCount, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtTRGGRBCount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.HexBox);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRGGRBCount, "");
            // 
            // txtTRGGRACount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRGGRACount, null);
            resources.ApplyResources(this.txtTRGGRACount, "txtTRGGRACount");
            this.txtTRGGRACount.Name = "txtTRGGRACount";
            this.CGResource.SetRegisterBitsString(this.txtTRGGRACount, "");
            this.CGResource.SetSettingName(this.txtTRGGRACount, "");
            this.txtTRGGRACount.Tag = "0";
            textBoxRangeInfo2.Max = 65535D;
            textBoxRangeInfo2.Min = 0D;
            textBoxRangeInfo2.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.Range;
            this.TextBoxManager.SetTextBoxInfo(this.txtTRGGRACount, textBoxRangeInfo2);
            this.TextBoxManager.SetTextBoxType(this.txtTRGGRACount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.HexBox);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRGGRACount, "");
            // 
            // grpClearSource
            // 
            this.grpClearSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.grpClearSource.Controls.Add(this.cmbConClear);
            this.grpClearSource.Controls.Add(this.lblLinkElc);
            this.grpClearSource.Controls.Add(this.lblCounterClear);
            this.grpClearSource.Controls.Add(this.txtInitValue);
            this.grpClearSource.Controls.Add(this.lblInitCount);
            resources.ApplyResources(this.grpClearSource, "grpClearSource");
            this.grpClearSource.Name = "grpClearSource";
            this.CGResource.SetRegisterBitsString(this.grpClearSource, "");
            this.CGResource.SetSettingName(this.grpClearSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClearSource, "");
            // 
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4,
            this.contentItem5,
            this.contentItem16});
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, resources.GetString("cmbConClear.UnCheckedRegisterBitsString"));
            this.cmbConClear.SelectedIndexChanged += new System.EventHandler(this.cmbConClear_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "disable";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConClear;
            this.contentItem1.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=0";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "bytrggra";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConClear;
            this.contentItem2.RegisterBitsString = "Name=TRGCR,bit5=1,bit6=0";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "bytrggrb";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConClear;
            this.contentItem3.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "bytrgioa";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConClear;
            this.contentItem4.Pin = "TBIO0";
            this.contentItem4.RegisterBitsString = "Name=TRGCR,bit5=1,bit6=0 | Name=TRGIOR,bit2=1";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "bytrgiob";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbConClear;
            this.contentItem5.Pin = "TBIO1";
            this.contentItem5.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1 | Name=TRGIOR,bit6=1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "byelc";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbConClear;
            this.contentItem16.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1 | Name=TRGMR,bit6=1 | Name=TRGIOR,bit6=1";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // lblLinkElc
            // 
            resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
            this.lblLinkElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLinkElc.Name = "lblLinkElc";
            this.CGResource.SetRegisterBitsString(this.lblLinkElc, "");
            this.CGResource.SetSettingName(this.lblLinkElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");
            // 
            // lblCounterClear
            // 
            resources.ApplyResources(this.lblCounterClear, "lblCounterClear");
            this.lblCounterClear.Name = "lblCounterClear";
            this.CGResource.SetRegisterBitsString(this.lblCounterClear, "");
            this.CGResource.SetSettingName(this.lblCounterClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterClear, "");
            // 
            // txtInitValue
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtInitValue, null);
            resources.ApplyResources(this.txtInitValue, "txtInitValue");
            this.txtInitValue.Name = "txtInitValue";
            this.CGResource.SetRegisterBitsString(this.txtInitValue, "");
            this.CGResource.SetSettingName(this.txtInitValue, "");
            this.txtInitValue.Tag = "0";
            textBoxRangeInfo3.Max = 65535D;
            textBoxRangeInfo3.Min = 0D;
            textBoxRangeInfo3.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.Range;
            this.TextBoxManager.SetTextBoxInfo(this.txtInitValue, textBoxRangeInfo3);
            this.TextBoxManager.SetTextBoxType(this.txtInitValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.HexBox);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtInitValue, "");
            // 
            // lblInitCount
            // 
            resources.ApplyResources(this.lblInitCount, "lblInitCount");
            this.lblInitCount.Name = "lblInitCount";
            this.CGResource.SetRegisterBitsString(this.lblInitCount, "");
            this.CGResource.SetSettingName(this.lblInitCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitCount, "");
            // 
            // TmrgPhase
            // 
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "TmrgPhase";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORAEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGIORBEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputSignal)).EndInit();
            this.grpInputSignal.ResumeLayout(false);
            this.grpInputSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntervalValue)).EndInit();
            this.grpIntervalValue.ResumeLayout(false);
            this.grpIntervalValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).EndInit();
            this.grpClearSource.ResumeLayout(false);
            this.grpClearSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

    }
}
