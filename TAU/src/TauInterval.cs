using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Irval = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.RegisterBitValue;
using Nv = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility.NumberErrorType;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{/// <summary>
    /// Functional relative class(TAU interval timer)
    /// </summary>
    public class TauInterval : TauFun, IClockProvider,IClockLineChanger
    {
        /// <summary>
        /// allock clock selector for 16bits
        /// </summary>
        ClockSelector clksele16bits=new ClockSelector();

        /// <summary>
        /// allock clock selector for low8bits
        /// </summary>
        ClockSelector cslow8bits=new ClockSelector();

        /// <summary>
        /// allock clock selector for
        /// </summary>
        ClockSelector cshigh8bits=new ClockSelector();
        
        /// <summary>
        /// record user chosen clock selector and refresh current interval value
        /// </summary>
        ClockSelector clockselector=new ClockSelector();
        
        /// <summary>
        /// record current user value's scale. use different caculate ways
        /// </summary>
        double scale16bits=1000000d;
        /// <summary>
        /// The high and low 8-bit scales follow the same rule as the 16-bit one.
        /// cmbScale_SelectedIndexChanged sets each to 1000 for ms, 1,000,000 for us or
        /// 1,000,000,000 for ns. The starting value of 1,000,000 matches the us unit that
        /// ShowDefaultCore selects.
        /// </summary>
        double scalehigh8bits = 1000000d;
        double scalelow8bits = 1000000d;

        /// <summary>
        /// new a line with name 2, because Interval timer can icluded to CKM2
        /// </summary>
        ClockLine line2=new ClockLine("2", new int[] { 1, 2, 4, 6 });
        
        /// <summary>
        /// new a line with name 3, because Interval timer can icluded to CKM3
        /// </summary>
        ClockLine line3=new ClockLine("3",new int[]{8,10,12,14});

        /// <summary>
        /// Takes the macro type name as its argument. It builds the controls, replaces
        /// clockselector with one built for this panel, and sets the sub code name used for this
        /// channel kind.
        /// </summary>
        public TauInterval(string mname)
            : base()
        {
            // InitializeComponent must run before any other statement here, because the lines
            // below touch text boxes that only exist after it has created them.
            InitializeComponent();

            this.MacroType = mname;
            // Until RefreshGUI assigns one of the three mode selectors to it, clockselector is a
            // separate object, so the tag and register methods see no allocated line.
            this.clockselector = new ClockSelector(this);
            this.SubCodeName = "TAUChannel";

            // detach range check event handler
            this.txtlValue16bits.TextChanged -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
            // The range checker is unsubscribed from all three interval boxes. Their range check
            // then runs only through txtlIntervalValue_TextChanged, which calls it and then asks
            // for a new clock allocation, keeping those two steps in that order.
            this.txtlValueLow8bits.TextChanged -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
            this.txtValueHigh8bits.TextChanged -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
        }
        #region TauFun_override
        /// <summary>
        /// add clock selector methods and set use check event handler
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="project"></param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base call runs first; the channel test further down reads this.Channel.
            base.InitilizeByChannelCore(channel, project);
            // All three selectors are rebuilt here with this panel passed in, replacing the field
            // initializers. Each gets CheckValid as its validity callback, so one method scores
            // candidate clocks for every mode.
            this.clksele16bits=new ClockSelector(this);            
            this.clksele16bits.ValidCheck = new ClockValidCheck(this.CheckValid);
            
           
            this.cslow8bits = new ClockSelector(this);
            this.cshigh8bits = new ClockSelector(this);

            // name it with tag for clock error provider key name, because two 8bits select clock is the same ,we cant arrive it use key
            this.cslow8bits.Tag = "8bit";
            this.cshigh8bits.Tag = "8bit";
            

            this.cslow8bits.ValidCheck= new ClockValidCheck(this.CheckValid);
            this.cshigh8bits.ValidCheck = new ClockValidCheck(this.CheckValid);                
           
            // Channels other than 1 and 3 only run as one 16-bit timer, so the mode group and both
            // 8-bit rows are hidden and the layout is shrunk to close the gap.
            if (!(this.Channel.Equals("1") || this.Channel.Equals("3")))
            {
                this.grpmode.Enabled =false;
                this.grpmode.Visible = false;
                this.grpmode.Height = 0;

                this.lblIntervalValueH.Visible = this.txtValueHigh8bits.Visible = this.cmbScaleHigh8bits.Visible
                    = this.lblCurValueHigh8bits.Visible = false;

                this.lblIntervalValueL.Visible = this.txtlValueLow8bits.Visible = this.cmbScaleLow8bits.Visible
                    = this.lblCurValueLow8bits.Visible = false;

                // With the high-half row hidden, the start interrupt check box moves up to that
                // row's position. The interval group then loses 50 pixels of height so no empty
                // band is left.
                this.chkStartINT.Top = lblIntervalValueH.Top;
                this.grpIntervalTimer.Height -= 50;

                // The high-half interrupt row in the interrupt group is hidden as well, and that
                // group shrinks by 10 pixels.
                this.chkINTEnHigh8bits.Visible = false;
                this.lblINTCR00PriorityH8.Enabled = this.lblINTCR00PriorityH8.Visible
                    = this.cmbINTCR00PriorityH8.Enabled = this.cmbINTCR00PriorityH8.Visible = false;

                this.grpINT.Height -= 10;
            }

        }

        /// <summary>
        /// There is no extended infomation
        /// </summary>
        /// <param name="globalvars"></param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // Setting extended info can change the requested values, so the clock allocation is
            // asked to run again.
            NotifyClockChanged();
        }

        /// <summary>
        /// Check user input's validity.
        /// if user select high 8bits interrupt check box,deselect high 8bits in 16bits control.
        /// </summary>
        /// <param name="canoutput">if to out put error message</param>
        /// <returns> </returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            // A failure in the base checks returns false at once, so the high-half interrupt test
            // below only runs on input that already passed them.
            if (!base.CheckInputCore(canoutput))
            {
                return false;
            }
            else
            {
                // A conflict on the high-8-bits interrupt blocks the input only while that
                // interrupt is enabled and checked.
                if (chkINTEnHigh8bits.Enabled)
                {
                    // A conflict shows up as a non-empty error text on the high-half interrupt
                    // check box.
                    if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(chkINTEnHigh8bits))&&chkINTEnHigh8bits.Checked)
                    {
                        if (canoutput)
                        {
                            MessageAttachData attachdata = new MessageAttachData();
                            // The interrupt name is INTTM0, then the channel, then H. For channel
                            // "1" the conflicts are looked up for "INTTM01H", and their combined
                            // text is sent as the message.
                            string conflictinfo = GetAllIntConflictString(GetIntConflictCollection("INTTM0" + this.Channel + "H"));
                            SendMessage(conflictinfo, attachdata);
                        }
                        // False is returned whether or not a message was sent, so a silent check
                        // with canoutput false still rejects the conflict.
                        return false;
                    }
                }
                return true;
            }

        }
        /// <summary>
        /// Get inuse tag collection when code generator save or generte
        /// </summary>
        /// <returns>tag collection</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // Fills the tag collection the code generator uses for this channel. It has two paths,
            // one for when clockselector has an allocated line and one for when it does not; the
            // tags for start interrupt, clock mode and mode selection come after both paths.
            TagCollection tagcol = new TagCollection();
            if (clockselector.AllocLine != null)
            {
                // Line names "0" to "3" map to the CKM0 to CKM3 clock selection constants. A line
                // with any other name adds no TAU_CHANNEL_CLOCK tag.
                if (clockselector.AllocLine.LineName == "0")
                {
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                else if (clockselector.AllocLine.LineName == "2")
                {
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                }
                else if (clockselector.AllocLine.LineName == "3")
                {
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_C000_TAU_CLOCK_SELECT_CKM3");
                }
                // The four branches follow the mode radio buttons; the final else is the
                // both-8-bits mode.
                if (this.rdo16bits.Checked)
                {
                    // TDR value is written as four hex digits in 16-bit mode and two in either
                    // 8-bit mode, using the invariant culture so the text never depends on the
                    // user's locale.
                    string hexstring=clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
                    tagcol.Add("TAU_TDR_VALUE", hexstring);
                }
                else if (this.rdolow8bits.Checked)
                {
                    // In single-half modes clockselector is the half's own selector, so its
                    // compare value goes into the tag for that half only.
                    tagcol.Add("TAU_TDR_VALUE_LOW8BITS",
                       clockselector.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                }
                else if (this.rdohigh8bits.Checked)
                {
                    tagcol.Add("TAU_TDR_VALUE_HIGH8BITS", 
                        clockselector.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                }
                else
                {
                    // In both-8-bits mode a half that got no clock is written as 00 so the
                    // template always receives both tags.
                    if (this.cslow8bits.AllocLine != null)
                    {
                        // In both-8-bits mode each half's value is read from its own selector
                        // rather than from clockselector, because clockselector refers to only one
                        // of the two halves.
                        tagcol.Add("TAU_TDR_VALUE_LOW8BITS",
                            cslow8bits.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                    }
                    else
                    {
                        tagcol.Add("TAU_TDR_VALUE_LOW8BITS",
                           "00");
                    }
                    if (this.cshigh8bits.AllocLine != null)
                    {
                        tagcol.Add("TAU_TDR_VALUE_HIGH8BITS",
                             cshigh8bits.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                    }
                    else
                    {
                        tagcol.Add("TAU_TDR_VALUE_HIGH8BITS",
                            "00");
                    }
                }
                // Divisor is 2 raised to the line's current M value; an M value of 4 gives a
                // divisor of 16.
                tagcol.Add("TAU_CHANNEL_DIVISOR",
                    ((int)Math.Pow(2,this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                // The divisor description tag is built from the same M value as the numeric
                // divisor above, so the two always describe one setting.
                tagcol.Add("TAU_CHANNEL_DIVISOR_DES",
                    TauFun.GetDivisorTag(this.clockselector.AllocLine.NowMValue));
            }
            else
            {
                #region LineIsNull
                // mvalue is assigned on every path of this branch before it is used for the
                // divisor tags below.
                int mvalue;
                if (this.rdo16bits.Checked)
                {
                    tagcol.Add("TAU_TDR_VALUE", "0000");
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");

                    // With no line allocated the 16-bit mode falls back to line 0 and its M value,
                    // using 0 when the list is empty or the value is negative.
                    if (((Tau)TopMacro).NowLinelist.Count > 0)
                    {
                        // For example, a first entry with M value 3 gives a divisor of 8, and a
                        // first entry with M value -1 is treated as 0, giving a divisor of 1.
                        mvalue = ((Tau)TopMacro).NowLinelist[0].NowMValue >= 0 ?
                       ((Tau)TopMacro).NowLinelist[0].NowMValue : 0;
                    }
                    else
                    {
                        mvalue = 0;
                    }
                }
                else
                {                    
                    // Without an allocated line every 8-bit mode selects CKM2 and writes 00 for
                    // each half it uses.
                    tagcol.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                    if (this.rdohigh8bits.Checked)
                    {
                        tagcol.Add("TAU_TDR_VALUE_HIGH8BITS", "00");
                    }
                    else if (this.rdolow8bits.Checked)
                    {
                        tagcol.Add("TAU_TDR_VALUE_LOW8BITS", "00");
                    }
                    else
                    {
                        tagcol.Add("TAU_TDR_VALUE_LOW8BITS", "00");
                        tagcol.Add("TAU_TDR_VALUE_HIGH8BITS", "00");
                    }
                    // The 8-bit modes fall back to line 2, so M comes from the third list entry,
                    // with 1 used when that entry is missing or negative.
                    if (((Tau)TopMacro).NowLinelist.Count < 3)
                    {
                        // For example, a line list with only two entries gives mvalue 1, so the
                        // divisor tag is "2".
                        mvalue = 1;
                    }
                    else
                    {
                        mvalue = ((Tau)TopMacro).NowLinelist[2].NowMValue >= 0 ?
                       ((Tau)TopMacro).NowLinelist[2].NowMValue : 1;
                    }
                }
                // With mvalue 0 the divisor tag is "1"; with mvalue 4 it is "16".
                tagcol.Add("TAU_CHANNEL_DIVISOR",
                    ((int)Math.Pow(2, mvalue)).ToString(CultureService.Service.InvariantCulture));
                tagcol.Add("TAU_CHANNEL_DIVISOR_DES",
                    TauFun.GetDivisorTag(mvalue));
                #endregion
            }
            // Only the high-8-bits mode always reports the start interrupt as used; the other
            // modes follow the check box.
            if (this.rdo16bits.Checked || this.rdolow8bits.Checked || this.rdoboth8bits.Checked)
            {
                // In these three modes the start-interrupt tag follows chkStartINT;
                // ShowDefaultCore leaves that box unchecked.
                if (this.chkStartINT.Checked)
                {
                    tagcol.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
                }
                else
                {
                    tagcol.Add("TAU_START_INT_USE", "_0000_TAU_START_INT_UNUSED");
                }
            }
            else
            {
                tagcol.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
            }
            // The clock mode tag is the same fixed CKS value in every mode.
            tagcol.Add("TAU_CLOCK_MODE", "_0000_TAU_CLOCK_MODE_CKS");
            // Channels other than 1 and 3 have no 8-bit mode, so they always get the slave
            // combination tag and a null 16-bit tag.
            if (!(this.Channel.Equals("1") || this.Channel.Equals("3")))
            {
                // The mode selection tag on these channels is the slave combination value rather
                // than a 16-bit or 8-bit value.
                tagcol.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
                tagcol.Add("TAU_16BITS_USE", null);
            }
            else if (this.rdo16bits.Checked)
            {
                // On channels 1 and 3, the 16-bit mode gets the 16-bit mode value; the three 8-bit
                // modes share the 8-bit mode value below.
                tagcol.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
            }
            else
            {
                tagcol.Add("TAU_MODE_SELECTION", "_0800_TAU_8BITS_MODE");
            }
            return tagcol;
        }

        /// <summary>
        /// Get inuse register set when code generator save or generte
        /// </summary>
        /// <returns>register set</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            //Create collection and add fixed initial settings
            RegisterSetCollection registerCollection = new RegisterSetCollection();
            // The channel output is kept off and the start and stop bits are set for this channel
            // of the unit; TopMacro.Channel is the unit number and must parse as an integer.
            registerCollection.Add("TOM" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B0);
            // For example, unit "0" and channel "1" write bit 1 of TOM0, TOL0, TO0, TOE0, TS0 and
            // TT0.
            registerCollection.Add("TOL" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B0);
            registerCollection.Add("TO" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B0);
            registerCollection.Add("TOE" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B0);
            registerCollection.Add("TS" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B1);
            registerCollection.Add("TT" + int.Parse(TopMacro.Channel), int.Parse(Channel), Irval.B1);

            // These names join the unit and channel strings directly. Unit "0" and channel "1"
            // give "TMR01" and "TDR01"; the 8-bit halves below add L or H, giving "TDR01L" and
            // "TDR01H".
            string tmr = "TMR" + this.TopMacro.Channel + this.Channel;
            string tdr = "TDR" + this.TopMacro.Channel + this.Channel;


            if (this.clockselector.AllocLine != null)
            {
                // Bits 15 and 14 of TMR select the clock line: 00 for line 0, 10 for line 1, 01
                // for line 2, 11 for line 3.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    // The clock selection bits of TMR always match the CKM tag that
                    // GetInuseExtendTag chooses for the same line name.
                    registerCollection.Add(tmr , 15, Irval.B0);
                    registerCollection.Add(tmr , 14, Irval.B0);
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    registerCollection.Add(tmr , 15, Irval.B1);
                    registerCollection.Add(tmr , 14, Irval.B0);
                }
                else if (this.clockselector.AllocLine.LineName == "2")
                {
                    registerCollection.Add(tmr , 15, Irval.B0);
                    registerCollection.Add(tmr , 14, Irval.B1);
                }
                else if (this.clockselector.AllocLine.LineName == "3")
                {
                    registerCollection.Add(tmr, 15, Irval.B1);
                    registerCollection.Add(tmr , 14, Irval.B1);
                }

                if (this.rdo16bits.Checked)
                {
                    // The 16-bit mode writes the compare value to the whole TDR register; each
                    // 8-bit mode writes only the L or H half register.
                    registerCollection.Add(tdr, this.clockselector.AllockKValue, this.RelatedProject);
                }
                else if (this.rdolow8bits.Checked)
                {
                    registerCollection.Add(tdr + "L",
                        this.clockselector.AllockKValue, this.RelatedProject);
                }
                else if (this.rdohigh8bits.Checked)
                {
                    registerCollection.Add(tdr + "H",
                         this.clockselector.AllockKValue, this.RelatedProject);
                }
                else
                {
                    // A half that got no line is written as 0. This mirrors the 00 tag written for
                    // the same case in GetInuseExtendTag.
                    if (this.cslow8bits.AllocLine != null)
                    {
                        registerCollection.Add(tdr + "L",
                            this.cslow8bits.AllockKValue, this.RelatedProject);
                    }
                    else
                    {
                        registerCollection.Add(tdr + "L",
                            0, this.RelatedProject);
                    }
                    if (this.cshigh8bits.AllocLine != null)
                    {
                        registerCollection.Add(tdr + "H",
                            this.cshigh8bits.AllockKValue, this.RelatedProject);
                    }
                    else
                    {
                        registerCollection.Add(tdr + "H",
                            0, this.RelatedProject);
                    }
                }
            }
            else
            {
                #region LineIsNull
                if (this.rdo16bits.Checked)
                {
                    registerCollection.Add(tdr,0, this.RelatedProject);
                    registerCollection.Add(tmr, 15, Irval.B0);
                    registerCollection.Add(tmr, 14, Irval.B0);
                }
                else
                {
                    // With no line allocated the 8-bit modes use line 2, the same fallback as in
                    // GetInuseExtendTag, so tags and registers agree.
                    registerCollection.Add(tmr , 15, Irval.B0);
                    registerCollection.Add(tmr , 14, Irval.B1);
                    if (this.rdohigh8bits.Checked)
                    {
                        registerCollection.Add(tdr + "H", 0, this.RelatedProject);
                    }
                    else if (this.rdolow8bits.Checked)
                    {
                        registerCollection.Add(tdr + "L", 0, this.RelatedProject);
                    }
                    else
                    {
                        registerCollection.Add(tdr + "H", 0, this.RelatedProject);
                        registerCollection.Add(tdr + "L", 0, this.RelatedProject);
                    }
                }
                #endregion
            }
            if (this.Channel == "1" || this.Channel == "3")
            {
                // Bit 0 is set whenever the high half is in use; only channels 1 and 3 can reach
                // this.
                if (this.rdoboth8bits.Checked || this.rdohigh8bits.Checked)
                {
                    registerCollection.Add(tmr , 0, Irval.B1);
                }
            }
            // Bit 12 is cleared in every mode.
            registerCollection.Add(tmr, 12, Irval.B0);
            // Bit 11 picks the 8-bit mode, set only on channels 1 and 3 when a mode other than 16
            // bits is chosen.
            if (!(this.Channel.Equals("1") || this.Channel.Equals("3")))
            {
                registerCollection.Add(tmr, 11, Irval.B0);
            }
            else if (this.rdo16bits.Checked)
            {
                registerCollection.Add(tmr, 11, Irval.B0);
            }
            else
            {
                registerCollection.Add(tmr, 11, Irval.B1);
            }
            // Bits 10 to 8 and 3 to 1 are always cleared here. Bit 13 and bits 7 to 4 are not
            // written by this method, and bit 0 is written above only when the high half is in
            // use; the start interrupt check box carries its own TMR bit 0 settings in the
            // designer code.
            registerCollection.Add(tmr, 10, Irval.B0);
            registerCollection.Add(tmr, 9, Irval.B0);
            registerCollection.Add(tmr, 8, Irval.B0);
            registerCollection.Add(tmr, 3, Irval.B0);
            registerCollection.Add(tmr, 2, Irval.B0);
            registerCollection.Add(tmr, 1, Irval.B0);
            
            return registerCollection;
        }

        /// <summary>
        /// return Fun functions will be generated
        /// </summary>
        /// <returns>functions will be generated</returns>
        protected override FunCollection GetInuseExtendFun()
        {
            // Each name is the macro name, then "_Channel", the channel, and a mode suffix. A
            // macro named TAU0 on channel 1 in 16-bit mode yields TAU0_Channel1_Start and
            // TAU0_Channel1_Stop.
            FunCollection funcol = new FunCollection();
            if (this.rdo16bits.Checked)
            {
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Start");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Stop");
            }
            else if (this.rdohigh8bits.Checked)
            {
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Higher8bits_Start");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Higher8bits_Stop");
            }
            else if (this.rdolow8bits.Checked)
            {
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Lower8bits_Start");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Lower8bits_Stop");
            }
            else 
            {
                // The both-8-bits mode asks for all four half functions, high half first.
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Higher8bits_Start");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Higher8bits_Stop");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Lower8bits_Start");
                funcol.Add(TopMacro.MacroName + "_Channel" + Channel + "_Lower8bits_Stop");
            }
            return funcol;
        }

        /// <summary>
        /// get core language report info
        /// </summary>
        /// <returns>report info collection</returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // Builds the report rows for this channel: the mode group, the interval rows of the
            // active mode with their shown actual values, and the interrupt settings that mode
            // uses.
            ReportInfoCollection reportcol = new ReportInfoCollection();
            // The mode group is reported only on channels 1 and 3, the only ones where it is
            // shown.
            if (this.Channel.Equals("1") || this.Channel.Equals("3"))
            {
                TauFun.GenerateReport(reportcol, this.grpmode);
            }

            if (this.rdo16bits.Checked)
            {
                // Each interval row pairs the label text with the entered value and its unit. The
                // shown actual value is appended after a comma.
                TauFun.GenerateReport(reportcol, this.lblIntervalValue.Text, string.Empty, 
                    this.txtlValue16bits, this.cmbScale16bits.Text, ", " + this.lblCurValue16bits.Text);
                TauFun.GenerateReport(reportcol, chkStartINT);
            }
            else if (this.rdohigh8bits.Checked)
            {
                // The high-only mode leaves out the start interrupt row, since its tag always
                // marks the start interrupt as used.
                TauFun.GenerateReport(reportcol, this.lblIntervalValueH.Text, string.Empty,
                   this.txtValueHigh8bits, this.cmbScaleHigh8bits.Text, ", " + this.lblCurValueHigh8bits.Text);

            }
            else if (this.rdolow8bits.Checked)
            {
                TauFun.GenerateReport(reportcol, this.lblIntervalValueL.Text, string.Empty,
                   this.txtlValueLow8bits, this.cmbScaleLow8bits.Text, ", " + this.lblCurValueLow8bits.Text);
                TauFun.GenerateReport(reportcol, chkStartINT);
            }
            else
            {
                TauFun.GenerateReport(reportcol, this.lblIntervalValueH.Text, string.Empty,
                    this.txtValueHigh8bits, this.cmbScaleHigh8bits.Text, ", " + this.lblCurValueHigh8bits.Text);
                TauFun.GenerateReport(reportcol, this.lblIntervalValueL.Text, string.Empty,
                   this.txtlValueLow8bits, this.cmbScaleLow8bits.Text, ", " + this.lblCurValueLow8bits.Text);
                TauFun.GenerateReport(reportcol, chkStartINT);
            }
            // The main interrupt row appears in every mode except high-only, matching where
            // RefreshCtlStatus enables chkINTEn.
            if (this.rdo16bits.Checked || this.rdolow8bits.Checked || this.rdoboth8bits.Checked)
            {
                TauFun.GenerateReport(reportcol, chkINTEn);
                if (chkINTEn.Checked)
                {
                    // The placeholders #u and #n become the unit and the channel, so unit "0" and
                    // channel "1" give " (INTTM01)".
                    TauFun.GenerateReport(reportcol, lblINTCR00Priority.Text, " (INTTM#u#n)"
                        .Replace("#u", this.TopMacro.Channel).Replace("#n", this.Channel), cmbINTCR00Priority, string.Empty, string.Empty);
                  
                }
            }
            if (this.rdohigh8bits.Checked || this.rdoboth8bits.Checked)
            {
                TauFun.GenerateReport(reportcol, chkINTEnHigh8bits);
                if (chkINTEnHigh8bits.Checked)
                {
                    // The high-half priority row uses the same placeholders with an H suffix, for
                    // example " (INTTM01H)".
                    TauFun.GenerateReport(reportcol, lblINTCR00PriorityH8.Text, " (INTTM#u#nH)"
                          .Replace("#u", this.TopMacro.Channel).Replace("#n", this.Channel), cmbINTCR00PriorityH8, string.Empty, string.Empty);
                }
            }
            return reportcol;
        }

        /// <summary>
        /// Refresh range in textbox by changing scale
        /// </summary>
        protected override void RefreshTxtRange()
        {
            #region PrepareRefreshScaleData
            // Computes the allowed range of each interval box in its current unit, then re-checks
            // the boxes of the active mode against the new ranges.
            double MinScale;
            double MaxScale;
            // Range in the chosen unit for the 16-bit mode: at least 2 clock ticks, at most 2^15 *
            // 65536 ticks, the largest divider times the full 16-bit count. Fclk * 1000 / scale
            // gives ticks per displayed unit, so Fclk appears to be in kHz.
            MinScale = TauFun.SetValueWithScale(2 / (Fclk  * 1000 /this.scale16bits), this.scale16bits, true);
            MaxScale = TauFun.SetValueWithScale(Math.Pow(2, 15) * 65536 / (Fclk  * 1000 / this.scale16bits), this.scale16bits, false);
	        // For example, with Fclk 32000 and the us scale there are 32 ticks per us. The 16-bit
	        // minimum is then 2/32 = 0.0625 us before SetValueWithScale, and the maximum is
	        // 2^31/32 = 67,108,864 us.
	        TextBoxManager.SetTextBoxInfo(txtlValue16bits, MinScale, MaxScale);

            // The 8-bit halves allow at least 4 ticks and at most 2^14 * 256 ticks, a smaller
            // divider limit times the full 8-bit count.
            MinScale = TauFun.SetValueWithScale(4 / (Fclk  * 1000 / this.scalelow8bits), this.scalelow8bits, true);
            // With the same 32 ticks per us, an 8-bit half ranges from 4/32 = 0.125 us up to
            // 2^22/32 = 131,072 us before SetValueWithScale.
            MaxScale = TauFun.SetValueWithScale(Math.Pow(2, 14) * 256 / (Fclk  * 1000 / this.scalelow8bits), this.scalelow8bits, false);
            TextBoxManager.SetTextBoxInfo(txtlValueLow8bits, MinScale, MaxScale);

            MinScale = TauFun.SetValueWithScale(4 / (Fclk  * 1000 / this.scalehigh8bits), this.scalehigh8bits, true);
            MaxScale = TauFun.SetValueWithScale(Math.Pow(2, 14) * 256 / (Fclk  * 1000 / this.scalehigh8bits), this.scalehigh8bits, false);
            TextBoxManager.SetTextBoxInfo(txtValueHigh8bits, MinScale, MaxScale);

            #endregion
            // Only the boxes of the active mode are re-checked, so hidden boxes keep no stale
            // range error.
            if (this.rdo16bits.Checked)
            {
                // Each branch re-checks the text against the range just stored, which can add or
                // clear that box's range error.
                TextBoxManager.RangeChecker.RefreshTextValue(this.txtlValue16bits, false);
                
            }
            if (this.rdolow8bits.Checked || this.rdoboth8bits.Checked)
            {
               TextBoxManager.RangeChecker.RefreshTextValue(this.txtlValueLow8bits,false);
            }
            if (this.rdohigh8bits.Checked || this.rdoboth8bits.Checked)
            {
                TextBoxManager.RangeChecker.RefreshTextValue(this.txtValueHigh8bits, false);

            }
        }

        /// <summary>
        /// show default setting
        /// </summary>
        protected override void ShowDefaultCore()
        {
            #region ShowDefaultValue
            // Checking the 16-bit radio raises rdobits_CheckedChanged only if it was not already
            // checked, as with any WinForms radio button.
            this.rdo16bits.Checked = true;

            this.txtlValue16bits.Text = "100";
            // The scale handler reads only the last two characters of the selected attach. "us",
            // "high_us" and "low_us" all end in us, so each mode starts in microseconds.
            this.cmbScale16bits.SelectedAttach ="us";

            this.cmbScaleHigh8bits.SelectedAttach="high_us";
            this.cmbScaleLow8bits.SelectedAttach = "low_us";

            // "Low" matches the Attach of the high-half combo's lowest item, while the main
            // priority combo below uses lowercase "low" to match its own item.
            this.cmbINTCR00PriorityH8.SelectedAttach="Low";

            this.txtValueHigh8bits.Text = "100";
            // The 8-bit boxes and unit combos start disabled because the default mode is 16 bits;
            // rdobits_CheckedChanged enables them when an 8-bit mode is chosen.
            this.txtValueHigh8bits.Enabled = false;
            this.cmbScaleHigh8bits.Enabled = false;

            this.txtlValueLow8bits.Text = "100";
            this.txtlValueLow8bits.Enabled = false;
            this.cmbScaleLow8bits.Enabled = false;

            #endregion

            // The high-8-bits interrupt is checked by default only when it has no conflict error,
            // so a default never creates a conflict.
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkINTEnHigh8bits)))
            {
                this.chkINTEnHigh8bits.Checked = true;
            }

            // The start interrupt is unchecked by default even though the designer code creates
            // the box checked.
            this.chkStartINT.Checked = false;
            this.chkINTEn.Checked = true;
            this.cmbINTCR00Priority.SelectedAttach = "low";

        }
        #endregion

        #region IClockProvider
       /// <summary>
       /// change the supported lines list according user chosed interval mode
       /// if not16bits mode  chose from line2
       /// </summary>
       /// <param name="clklist">support clock line list</param>
       /// <returns>support line list</returns>
        public List<ClockLine> ChangeClockLines(List<ClockLine> clklist)
        {
            // The 8-bit modes may use clock lines 2 and 3, so they are added when missing; a name
            // already in the list is never added twice. The 16-bit mode leaves the list unchanged.
            if(!this.rdo16bits.Checked){
                // Scans the incoming list once by line name before deciding what to add.
                bool hasLine2=false,hasLine3=false;
                foreach( ClockLine cl in clklist){
                    if(cl.LineName=="2"){
                        hasLine2=true;
                    }
                    if(cl.LineName=="3"){
                        hasLine3=true;
                    }
                }
                if(!hasLine2){
                    // The same line2 and line3 field instances are added whenever they are
                    // missing.
                    clklist.Add(line2);
                }
                if(!hasLine3){
                    clklist.Add(line3);
                }
            }
            // The incoming list is changed in place, and the same list object is returned.
            return clklist;
            }

       /// <summary>
       /// according different user chosed interval mode relate to 
       /// according clock lines used for alloc clocks
       /// </summary>
       /// <param name="linelist">all the lines</param>
       /// <returns>clock selector list relate to used lines</returns>
       public List<ClockSelector> GetClockList(List<ClockLine> linelist)
       {
           // Collects the selectors that should take part in clock allocation for the current
           // mode. It holds at most one selector, and it is empty when the active entry is
           // invalid.
           List<ClockSelector> lststor=new List<ClockSelector>();
           // Selectors of modes not in use are cleared each time so a value from an earlier mode
           // cannot reach the tags or registers.
           if(this.rdo16bits.Checked){
               // A selector with an invalid interval entry is cleared rather than offered, so no
               // clock is allocated for bad input.
               if (TextBoxManager.GetTextBoxInfo(this.txtlValue16bits).ErrorType == Nv.NoError)
               {
                   // Only a box with no range or number error takes part, so CheckValid always
                   // reads a ValidValue that passed the range check.
                   lststor.Add(clksele16bits);
               }
               else
               {
                   this.clksele16bits.Clear();
               }
               this.cslow8bits.Clear();
               this.cshigh8bits.Clear();           
           }
           else if(this.rdohigh8bits.Checked){
               if (TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ErrorType == Nv.NoError)
               {
                   lststor.Add(cshigh8bits);
               }
               else
               {
                   this.cshigh8bits.Clear();
               }
               this.clksele16bits.Clear();
               this.cslow8bits.Clear();

           }
           else if(this.rdolow8bits.Checked){
               if (TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ErrorType == Nv.NoError)
               {
                   lststor.Add(cslow8bits);
               }
               else
               {
                   this.cslow8bits.Clear();
               }
               this.clksele16bits.Clear();

               this.cshigh8bits.Clear();
           }
           else{
               //reset not used select to aviod bug
               this.clksele16bits.Clear();
               // Only one 8-bit selector enters clock allocation; the other is cleared here and
               // later fitted to the same line in RefreshGUI.
               ClockSelector sedul=GetUsed8bitsClkSelector();
               // The selector returned here is the one whose interval drives the shared line;
               // GetUsed8bitsClkSelector returns null when neither half is valid.
               if (sedul != null)
               {
                   lststor.Add(sedul);
                   if (sedul == this.cshigh8bits)
                   {
                       this.cslow8bits.Clear();
                   }
                   else if (sedul == this.cslow8bits)
                   {
                       this.cshigh8bits.Clear();
                   }
               }
               else
               {
                   this.cshigh8bits.Clear();
                   this.cslow8bits.Clear();
               }
           }
           return lststor;
       }

       /// <summary>
       /// refresh current value information after clocks are allocated
       /// </summary>
       /// <param name="clklinelist">supported list</param>
       /// <param name="clklist">selector list that calulated</param>
       public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
       {
           // Selectors now hold their clock line and compare value, so the shown achieved
           // intervals can be refreshed.
           RefreshGUI();
       }

       #endregion

       /// <summary>
       /// change clock line and kvalue in the selector
       /// </summary>
       /// <param name="cs">selector object that can recive params</param>
       /// <param name="dividedclock">possible clock which can be supported by macro</param>
       /// <returns>if changed result</returns>
       private bool CheckValid(ClockSelector cs, double dividedclock)
       {
           // Scores one divided clock for a selector. It reads the requested interval of the mode,
           // or of the half in both-8-bits mode, computes a compare value within the register
           // width, and keeps it if this clock is more accurate than any seen before.
           bool bret = false;
           double val= 0;
           int maxkval = 0;
           if(rdo16bits.Checked){
               // Dividing by the scale turns the entered number into seconds; with scale 1,000,000
               // an entry of 100 means 100 us, or 0.0001 s.
               val = TextBoxManager.GetTextBoxInfo(this.txtlValue16bits).ValidValue / this.scale16bits;
               // 65535 is the largest 16-bit compare value; the 8-bit modes below cap it at 255.
               maxkval = 65535;
           }
           else if(this.rdohigh8bits.Checked){
               val = TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ValidValue / this.scalehigh8bits;
               maxkval = 255;
           }
           else if (this.rdolow8bits.Checked)
           {
               val = TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ValidValue / this.scalelow8bits;
               maxkval = 255;
           }
           else
           {
                   // In both-8-bits mode one callback serves both halves, so the selector passed
                   // in decides which text box supplies the requested interval.
                   if (cs == this.cslow8bits)
                   {
                       // The low box is used only when the low selector itself is passed; any
                       // other selector, including clockselector, reads the high box.
                       val = TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ValidValue / this.scalelow8bits;
                   }
                   else
                   {
                      
                       val = TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ValidValue / this.scalehigh8bits;
                   }
                   maxkval = 255;

           }
           // The compare value is the tick count minus one, rounded to nearest: kvalue =
           // round(interval * dividedclock) - 1. For 100 us at 2 MHz divided clock, 100e-6 * 2e6 =
           // 200, so kvalue = 199.
           int kvalue=(int)(val*dividedclock+0.5)-1;
           // Clamped to at least 1 and at most maxkval, so an interval below two ticks or beyond
           // the register width is set to the nearest bound, and the error test below then
           // measures how far off that bound is.
           kvalue = kvalue< 1 ? 1 : kvalue;
           // For example, 50 ms requested at a 2 MHz divided clock in an 8-bit mode gives 99,999,
           // clamped to 255. The achieved interval is 256/2e6 = 128 us, so the error is about
           // 0.04987 s.
           kvalue = kvalue > maxkval ? maxkval : kvalue;
           // Error is in seconds, not a percentage: achieved interval (kvalue + 1) / dividedclock
           // minus the requested one. With kvalue 199 at 2 MHz the achieved value is exactly 100
           // us and the error is 0.
           double error= Math.Abs((kvalue + 1) / dividedclock - val);
           // A selector only takes a new kvalue when this clock gives a smaller error than the
           // best seen so far, so across many candidate clocks the one closest to the request
           // wins.
           if (error < cs.ErrorPercent)
           {
               // Compare value and error are stored together, so the selector's error always
               // belongs to its stored value.
               cs.AllockKValue = kvalue;
               cs.ErrorPercent = error;
               bret = true;
           }
           // True means this clock improved the selector; false leaves the selector as it was.
           return bret;
       }

       /// <summary>
       /// change scale, and change current interval value
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
       {
           // One handler serves all three unit combos and tells them apart by control name.
           ContentCombox cbx = sender as ContentCombox;
           double scale = 0;
           //get scale num
           string unit = cbx.SelectedAttach.ToString().Substring(cbx.SelectedAttach.ToString().Length - 2, 2);
           switch (unit)
           {
               case "ms":
                   scale = 1000;
                   break;
               case "us":
                   scale = 1000000;
                   break;
               case "ns":
                   scale = 1000000000;
                   break;
               default:
                   break;
           }
           // Only the scale of the combo that raised the event changes; the other two modes keep
           // their units.
           switch (cbx.Name)
           {
               case "cmbScale16bits":
                   this.scale16bits = scale;
                   break;
               case "cmbScaleLow8bits":
                   this.scalelow8bits = scale;
                   break;
               case "cmbScaleHigh8bits":
                   this.scalehigh8bits = scale;
                   break;
               default:
                   break;
           }
           // The range is refreshed before the clock is recomputed, since the allocation reads the
           // new valid value.
           this.RefreshTxtRange();
           NotifyClockChanged();
       }

       /// <summary>
        /// enable or diable priority combobox if user use  interrupt or not
        /// </summary>
        private void chkINTEn_CheckedChanged(object sender, EventArgs e)
         {
             // The main priority label and combo follow the interrupt check box, so a priority can
             // only be picked while the interrupt is used.
             this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = this.chkINTEn.Checked;
         }
       /// <summary>
       /// enable or diable priority combobox if user use high 8bits interrupt or not
       /// </summary>
       private void chkINTEnHigh8bits_CheckedChanged(object sender, EventArgs e)
       {
           // The high-8-bits priority is enabled only while its interrupt is checked and a mode
           // using the high half is chosen.
           this.lblINTCR00PriorityH8.Enabled = this.cmbINTCR00PriorityH8.Enabled = chkINTEnHigh8bits.Checked && (this.rdoboth8bits.Checked || this.rdohigh8bits.Checked); 
       }
        /// <summary>
       /// refresh current status
       /// </summary>
       private void rdobits_CheckedChanged(object sender, EventArgs e)
       {
           // One handler serves all four mode radio buttons. It enables the label, box, unit combo
           // and actual-value label of the new mode and disables the others.
           RadioButton rb=sender as RadioButton;
           // Each radio change fires for the button being cleared as well; only the newly checked
           // one is handled.
           if (rb.Checked)
           {
               if (rb.Name == "rdo16bits")
               {
                   // In 16-bit mode only the 16-bit row is active; both 8-bit rows are disabled
                   // and their actual-value labels hidden.
                   this.lblIntervalValue.Enabled = this.lblCurValue16bits.Enabled = this.lblCurValue16bits.Visible =
                       this.txtlValue16bits.Enabled = this.cmbScale16bits.Enabled = true;

                    this.lblIntervalValueL.Enabled = this.lblCurValueLow8bits.Enabled = this.lblCurValueLow8bits.Visible =
                       this.txtlValueLow8bits.Enabled = this.cmbScaleLow8bits.Enabled =false;

                    this.lblIntervalValueH.Enabled = this.lblCurValueHigh8bits.Enabled = this.lblCurValueHigh8bits.Visible=
                       this.txtValueHigh8bits.Enabled = this.cmbScaleHigh8bits.Enabled = false;

                    // Range errors on boxes that are now disabled are cleared so they cannot block
                    // input checking.
                    this.ErrorProviderManager.SetError(this.txtValueHigh8bits, string.Empty,
                        ErrorProviderType.TextBoxRange);
                    this.ErrorProviderManager.SetError(this.txtlValueLow8bits, string.Empty,
                        ErrorProviderType.TextBoxRange);

               }
               else if (rb.Name == "rdoboth8bits")
               {
                   //disable 16bits and enable both 8bits
                   this.lblIntervalValue.Enabled = this.lblCurValue16bits.Enabled  = this.lblCurValue16bits.Visible =
                       this.txtlValue16bits.Enabled = this.cmbScale16bits.Enabled = false;

                   this.lblIntervalValueL.Enabled = this.lblCurValueLow8bits.Enabled = this.lblCurValueLow8bits.Visible = 
                       this.txtlValueLow8bits.Enabled = this.cmbScaleLow8bits.Enabled = true;

                   this.lblIntervalValueH.Enabled = this.lblCurValueHigh8bits.Enabled = this.lblCurValueHigh8bits.Visible =
                       this.txtValueHigh8bits.Enabled = this.cmbScaleHigh8bits.Enabled = true;

                   this.ErrorProviderManager.SetError(this.txtlValue16bits, string.Empty,
                       ErrorProviderType.TextBoxRange);

               }
               else if (rb.Name == "rdohigh8bits")
               {
                   this.lblIntervalValue.Enabled = this.lblCurValue16bits.Enabled = this.lblCurValue16bits.Visible =
                     this.txtlValue16bits.Enabled = this.cmbScale16bits.Enabled = false;

                   this.lblIntervalValueL.Enabled = this.lblCurValueLow8bits.Enabled = this.lblCurValueLow8bits.Visible =
                       this.txtlValueLow8bits.Enabled = this.cmbScaleLow8bits.Enabled = false;

                   this.lblIntervalValueH.Enabled = this.lblCurValueHigh8bits.Enabled = this.lblCurValueHigh8bits.Visible =
                       this.txtValueHigh8bits.Enabled = this.cmbScaleHigh8bits.Enabled = true;

                   this.ErrorProviderManager.SetError(this.txtlValueLow8bits, string.Empty,
                       ErrorProviderType.TextBoxRange);
                   this.ErrorProviderManager.SetError(this.txtlValue16bits, string.Empty,
                       ErrorProviderType.TextBoxRange);
               }
               else if (rb.Name == "rdolow8bits")
               {
                   this.lblIntervalValue.Enabled = this.lblCurValue16bits.Enabled = this.lblCurValue16bits.Visible =
                   this.txtlValue16bits.Enabled = this.cmbScale16bits.Enabled = false;

                   this.lblIntervalValueL.Enabled = this.lblCurValueLow8bits.Enabled = this.lblCurValueLow8bits.Visible =
                       this.txtlValueLow8bits.Enabled = this.cmbScaleLow8bits.Enabled = true;

                   this.lblIntervalValueH.Enabled = this.lblCurValueHigh8bits.Enabled = this.lblCurValueHigh8bits.Visible =
                       this.txtValueHigh8bits.Enabled = this.cmbScaleHigh8bits.Enabled = false;

                   this.ErrorProviderManager.SetError(this.txtValueHigh8bits, string.Empty,
                       ErrorProviderType.TextBoxRange);
                   this.ErrorProviderManager.SetError(this.txtlValue16bits, string.Empty,
                      ErrorProviderType.TextBoxRange);
               }
               // Interrupt controls are updated for the new mode first. The clock allocation is
               // then asked to run again, because the usable lines and selectors depend on the
               // mode.
               this.RefreshCtlStatus();
               this.NotifyClockChanged();
           }          
       }
       /// <summary>
       /// notify errorprovidermanager, events before this one to change the error tips
       /// and change the whole clock
       /// </summary>
       private void txtlIntervalValue_TextChanged(object sender, EventArgs e)
       {
           // The range check must run first so the clock allocation sees the updated valid value
           // and error state.
           TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
           // One handler serves all three interval boxes, so any edit starts a new clock
           // allocation.
           NotifyClockChanged();
       }

        #region functional methods
       /// <summary>
       /// enable or diable combobox or txtbox by using 8bits or 16bits ms or us.
       /// </summary>
       private void RefreshCtlStatus()
        {
            // The high-half interrupt check box is usable only when a mode includes the high half,
            // and its priority only while that box is also checked.
            this.chkINTEnHigh8bits.Enabled = this.rdohigh8bits.Checked || this.rdoboth8bits.Checked;
            this.lblINTCR00PriorityH8.Enabled = this.cmbINTCR00PriorityH8.Enabled = this.chkINTEnHigh8bits.Enabled && this.chkINTEnHigh8bits.Checked;

            // chkINTEn and chkStartINT are enabled in every mode except high-only; their priority
            // combo also needs chkINTEn checked.
            this.chkINTEn.Enabled = this.rdo16bits.Checked || this.rdoboth8bits.Checked || this.rdolow8bits.Checked;
            this.chkStartINT.Enabled = this.rdo16bits.Checked || this.rdolow8bits.Checked || this.rdoboth8bits.Checked;
            this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = this.chkINTEn.Enabled && this.chkINTEn.Checked;
        }

      /// <summary>
      /// By text's validity chose cslow8bits or cshigh8bits
      /// </summary>
      /// <returns>cslow8bits or cshigh8bits</returns>
        private ClockSelector GetUsed8bitsClkSelector()
        {
            // Decides which 8-bit half leads the clock choice in both-8-bits mode, using the
            // validity of each half's box and, when both are valid, their intervals in seconds.
            ClockSelector cs=new ClockSelector();
            //only low or high are valid may occur of both of error 
            if ((TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ErrorType == Nv.NoError) &&
                (TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ErrorType == Nv.NoError))
            {
                // Both intervals are converted to seconds so halves entered in different units can
                // be compared. For example, low 200 us against high 50 us picks the low selector.
                double lowinterval = TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ValidValue / this.scalelow8bits;
                double highinterval = TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ValidValue / this.scalehigh8bits;
                // Both halves share one clock line, so the longer of the two intervals drives the
                // clock choice; the shorter half is then fitted to that clock in RefreshGUI. If
                // they are equal, the high half is used.
                if (lowinterval > highinterval)
                {
                    cs = this.cslow8bits;
                }
                else
                {
                    cs = this.cshigh8bits;
                }
            }
            else if (TextBoxManager.GetTextBoxInfo(this.txtlValueLow8bits).ErrorType == Nv.NoError)
            {
                cs = this.cslow8bits;
            }
            else if (TextBoxManager.GetTextBoxInfo(this.txtValueHigh8bits).ErrorType == Nv.NoError)
            {
                cs = this.cshigh8bits;
            }
            else
            {
                // Null tells GetClockList to request no clock at all because neither half has a
                // valid entry.
                cs = null;
            }
            return cs;

        }
      /// <summary>
      /// refresh current value infotmation
      /// </summary>
        private void RefreshGUI()
        {
            // Runs after allocation to show the achieved interval of each active selector and to
            // point clockselector at the selector that got a line. Where no line was assigned, it
            // shows the input-valid-number message in red instead.
            if(this.rdo16bits.Checked==true){
                if (this.clksele16bits.AllocLine != null)
                {
                    // clockselector points at the selector that got a clock, and the tag and
                    // register methods read the clock line and compare value from it.
                    this.clockselector = this.clksele16bits;
                    this.lblCurValue16bits.ForeColor = SystemColors.HotTrack;
                    this.lblCurValue16bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                        DisplayCurrentValue(this.txtlValue16bits, ((float)this.clksele16bits.AllockKValue + 1) /
                        this.clksele16bits.AllocLine.NowDividedClock*this.scale16bits,this.scale16bits));
                }
                else
                {
                    // clockselector is a reference, so Clear acts on whichever selector it
                    // currently refers to; that may be a mode selector assigned in an earlier
                    // refresh.
                    this.clockselector.Clear();
                    this.lblCurValue16bits.ForeColor = Color.Red;
                    this.lblCurValue16bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            else if (this.rdolow8bits.Checked == true)
            {
                if (this.cslow8bits.AllocLine != null)
                {
                    this.clockselector = this.cslow8bits;
                    this.lblCurValueLow8bits.ForeColor = SystemColors.HotTrack;
                    this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                        DisplayCurrentValue(this.txtlValueLow8bits, ((float)this.cslow8bits.AllockKValue + 1) /
                        this.cslow8bits.AllocLine.NowDividedClock * this.scalelow8bits, this.scalelow8bits));
                }
                else
                {
                    this.clockselector.Clear();
                    this.lblCurValueLow8bits.ForeColor = Color.Red;
                    this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            else if (this.rdohigh8bits.Checked == true)
            {
                if (this.cshigh8bits.AllocLine != null)
                {
                    this.clockselector = this.cshigh8bits;
                    this.lblCurValueHigh8bits.ForeColor = SystemColors.HotTrack;
                    this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                        DisplayCurrentValue(this.txtValueHigh8bits, ((float)this.cshigh8bits.AllockKValue + 1) /
                        this.cshigh8bits.AllocLine.NowDividedClock * this.scalehigh8bits, this.scalehigh8bits));
                }
                else
                {
                    this.clockselector.Clear();
                    this.lblCurValueHigh8bits.ForeColor = Color.Red;
                    this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            else
            {
                #region both8bits
                // The low half is tested first. Whichever half has a line becomes clockselector,
                // while the tag and register methods still read each half's own selector in this
                // mode.
                if (this.cslow8bits.AllocLine != null)
                {
                    this.clockselector = this.cslow8bits;
                    this.lblCurValueLow8bits.ForeColor = SystemColors.HotTrack;
                    this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                        DisplayCurrentValue(this.txtlValueLow8bits, ((float)this.cslow8bits.AllockKValue + 1) /
                        this.cslow8bits.AllocLine.NowDividedClock* this.scalelow8bits, this.scalelow8bits));
                    // An error already shown on the other half's box leaves that half marked
                    // invalid instead of fitting a value to it.
                    if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtValueHigh8bits)))
                    {
                        // The second half reuses the clock line chosen for the first, since both
                        // halves run from one clock; it only gets a value if that line can reach
                        // its interval.
                        this.cshigh8bits.AllocLine = this.cslow8bits.AllocLine;
                        // The second half is scored against the shared line's divided clock
                        // through the selector's own check. Its actual-value label only changes
                        // when that check reports a result.
                        if (this.cshigh8bits.CheckIfWithMinError(this.cshigh8bits.AllocLine.NowDividedClock))
                        {
                            this.lblCurValueHigh8bits.ForeColor = SystemColors.HotTrack;
                            this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                                DisplayCurrentValue(this.txtValueHigh8bits, ((float)this.cshigh8bits.AllockKValue + 1) /
                                this.cshigh8bits.AllocLine.NowDividedClock * this.scalehigh8bits, this.scalehigh8bits));
                        }
                    }
                    else
                    {
                        this.lblCurValueHigh8bits.ForeColor = Color.Red;
                        this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                    }
                }
                else if (this.cshigh8bits.AllocLine != null)
                {
                    this.clockselector = this.cshigh8bits;
                    this.lblCurValueHigh8bits.ForeColor = SystemColors.HotTrack;
                    this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                        DisplayCurrentValue(this.txtValueHigh8bits, ((float)this.cshigh8bits.AllockKValue + 1) /
                        this.cshigh8bits.AllocLine.NowDividedClock * this.scalehigh8bits, this.scalehigh8bits));
                    // The same fitting runs the other way when the high half got the line: the low
                    // half reuses it unless its box already shows an error.
                    if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtlValueLow8bits)))
                    {
                        this.cslow8bits.AllocLine = this.cshigh8bits.AllocLine;
                        if (this.cslow8bits.CheckIfWithMinError(this.cslow8bits.AllocLine.NowDividedClock))
                        {
                            this.lblCurValueLow8bits.ForeColor = SystemColors.HotTrack;
                            this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                                DisplayCurrentValue(this.txtlValueLow8bits, ((float)this.cslow8bits.AllockKValue + 1) /
                                this.cslow8bits.AllocLine.NowDividedClock * this.scalelow8bits, this.scalelow8bits));
                        }
                    }
                    else
                    {
                        this.lblCurValueLow8bits.ForeColor = Color.Red;
                        this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                    }
                }
                else
                {
                    // Neither half got a line, so both actual-value labels show the
                    // input-valid-number message.
                    this.clockselector.Clear();
                    this.lblCurValueLow8bits.ForeColor = Color.Red;
                    this.lblCurValueLow8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                    this.lblCurValueHigh8bits.ForeColor = Color.Red;
                    this.lblCurValueHigh8bits.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            #endregion
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauInterval));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINTCR00PriorityH8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINTCR00Priority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.chkStartINT = new System.Windows.Forms.CheckBox();
            this.lblCurValue16bits = new System.Windows.Forms.Label();
            this.lblIntervalValue = new System.Windows.Forms.Label();
            this.txtlValue16bits = new System.Windows.Forms.TextBox();
            this.tlpInterval = new System.Windows.Forms.TableLayoutPanel();
            this.grpINT = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkINTEnHigh8bits = new System.Windows.Forms.CheckBox();
            this.lblINTCR00PriorityH8 = new System.Windows.Forms.Label();
            this.grpIntervalTimer = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbScaleLow8bits = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.cmbScaleHigh8bits = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.cmbScale16bits = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblIntervalValueH = new System.Windows.Forms.Label();
            this.lblCurValueHigh8bits = new System.Windows.Forms.Label();
            this.txtValueHigh8bits = new System.Windows.Forms.TextBox();
            this.lblIntervalValueL = new System.Windows.Forms.Label();
            this.lblCurValueLow8bits = new System.Windows.Forms.Label();
            this.txtlValueLow8bits = new System.Windows.Forms.TextBox();
            this.grpmode = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoboth8bits = new System.Windows.Forms.RadioButton();
            this.rdohigh8bits = new System.Windows.Forms.RadioButton();
            this.rdo16bits = new System.Windows.Forms.RadioButton();
            this.rdolow8bits = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00PriorityH8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            this.tlpInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpINT)).BeginInit();
            this.grpINT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntervalTimer)).BeginInit();
            this.grpIntervalTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaleLow8bits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaleHigh8bits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale16bits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpmode)).BeginInit();
            this.grpmode.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "High";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbINTCR00PriorityH8;
            this.contentItem1.RegisterBitsString = "Name=TMPR1#u#nH,bitvalue=0 | Name=TMPR0#u#nH,bitvalue=0";
            this.contentItem1.Tag = "TAU_INTTM0H_PRIORITY=High";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbINTCR00PriorityH8
            // 
            this.cmbINTCR00PriorityH8.ContainerMacro = this;
            this.cmbINTCR00PriorityH8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00PriorityH8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbINTCR00PriorityH8, "cmbINTCR00PriorityH8");
            this.cmbINTCR00PriorityH8.ErrorDisplayControl = null;
            this.cmbINTCR00PriorityH8.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4});
            this.cmbINTCR00PriorityH8.LastItem = null;
            this.cmbINTCR00PriorityH8.Name = "cmbINTCR00PriorityH8";
            this.cmbINTCR00PriorityH8.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00PriorityH8, "InterruptH priority");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00PriorityH8, resources.GetString("cmbINTCR00PriorityH8.UnCheckedRegisterBitsString"));
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "Level1";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbINTCR00PriorityH8;
            this.contentItem2.RegisterBitsString = "Name=TMPR1#u#nH,bitvalue=0 | Name=TMPR0#u#nH,bitvalue=1";
            this.contentItem2.Tag = "TAU_INTTM0H_PRIORITY=Level1,PRIORITYKEY=TAU_INTTM0H_PRIORITY";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "Level2";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbINTCR00PriorityH8;
            this.contentItem3.RegisterBitsString = "Name=TMPR1#u#nH,bitvalue=1 | Name=TMPR0#u#nH,bitvalue=0";
            this.contentItem3.Tag = "TAU_INTTM0H_PRIORITY=Level2,PRIORITYKEY=TAU_INTTM0H_PRIORITY";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "Low";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbINTCR00PriorityH8;
            this.contentItem4.RegisterBitsString = "Name=TMPR1#u#nH,bitvalue=1 | Name=TMPR0#u#nH,bitvalue=1";
            this.contentItem4.Tag = "TAU_INTTM0H_PRIORITY=Low,PRIORITYKEY=TAU_INTTM0H_PRIORITY";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "High";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem5.Tag = "TAU_INTTM0_PRIORITY=High";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "Interrupt priority");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Level1";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem6.Tag = "TAU_INTTM0_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Level2";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem7.Tag = "TAU_INTTM0_PRIORITY=Level2";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "low";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem8.Tag = "TAU_INTTM0_PRIORITY=Low";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "low_ms";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = null;
            this.contentItem9.Tag = "low_ms";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "low_us";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = null;
            this.contentItem10.Tag = "low_µs";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "low_ns";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = null;
            this.contentItem11.Tag = "low_ns";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "high_ms";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = null;
            this.contentItem12.Tag = "high_ms";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "high_us";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = null;
            this.contentItem13.Tag = "high_µs";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "high_ns";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = null;
            this.contentItem14.Tag = "high_ns";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "ms";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = null;
            this.contentItem15.Tag = "ms";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "us";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = null;
            this.contentItem16.Tag = "µs";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "ns";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = null;
            this.contentItem17.Tag = "ns";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // chkINTEn
            // 
            resources.ApplyResources(this.chkINTEn, "chkINTEn");
            this.chkINTEn.Checked = true;
            this.chkINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkINTEn, "INTTM0#n");
            this.chkINTEn.Name = "chkINTEn";
            CGResource.SetRegisterBitsString(this.chkINTEn, "");
            CGResource.SetSettingName(this.chkINTEn, "Interrupt");
            CGResource.SetTag(this.chkINTEn, "TAU_INTTM0_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEn, "");
            this.chkINTEn.CheckedChanged += new System.EventHandler(this.chkINTEn_CheckedChanged);
            // 
            // lblINTCR00Priority
            // 
            resources.ApplyResources(this.lblINTCR00Priority, "lblINTCR00Priority");
            this.lblINTCR00Priority.Name = "lblINTCR00Priority";
            CGResource.SetRegisterBitsString(this.lblINTCR00Priority, "");
            CGResource.SetSettingName(this.lblINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00Priority, "");
            // 
            // chkStartINT
            // 
            resources.ApplyResources(this.chkStartINT, "chkStartINT");
            this.chkStartINT.Checked = true;
            this.chkStartINT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStartINT.Name = "chkStartINT";
            CGResource.SetRegisterBitsString(this.chkStartINT, "Name=TMR#u#n,bit0=1");
            CGResource.SetSettingName(this.chkStartINT, "GenerateInterrupt");
            this.chkStartINT.Tag = "";
            CGResource.SetUnCheckedRegisterBitsString(this.chkStartINT, "Name=TMR#u#n,bit0=0");
            // 
            // lblCurValue16bits
            // 
            resources.ApplyResources(this.lblCurValue16bits, "lblCurValue16bits");
            this.lblCurValue16bits.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue16bits.Name = "lblCurValue16bits";
            CGResource.SetRegisterBitsString(this.lblCurValue16bits, "");
            CGResource.SetSettingName(this.lblCurValue16bits, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue16bits, "");
            // 
            // lblIntervalValue
            // 
            resources.ApplyResources(this.lblIntervalValue, "lblIntervalValue");
            this.lblIntervalValue.Name = "lblIntervalValue";
            CGResource.SetRegisterBitsString(this.lblIntervalValue, "");
            CGResource.SetSettingName(this.lblIntervalValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntervalValue, "");
            // 
            // txtlValue16bits
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtlValue16bits, this.txtlValue16bits);
            resources.ApplyResources(this.txtlValue16bits, "txtlValue16bits");
            this.txtlValue16bits.Name = "txtlValue16bits";
            CGResource.SetRegisterBitsString(this.txtlValue16bits, "");
            CGResource.SetSettingName(this.txtlValue16bits, "IntervalValue");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtlValue16bits, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtlValue16bits, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.AllImplication);
            CGResource.SetUnCheckedRegisterBitsString(this.txtlValue16bits, "");
            this.txtlValue16bits.TextChanged += new System.EventHandler(this.txtlIntervalValue_TextChanged);
            // 
            // tlpInterval
            // 
            resources.ApplyResources(this.tlpInterval, "tlpInterval");
            this.tlpInterval.Controls.Add(this.grpINT, 0, 2);
            this.tlpInterval.Controls.Add(this.grpIntervalTimer, 0, 1);
            this.tlpInterval.Controls.Add(this.grpmode, 0, 0);
            this.tlpInterval.Name = "tlpInterval";
            CGResource.SetRegisterBitsString(this.tlpInterval, "");
            CGResource.SetSettingName(this.tlpInterval, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpInterval, "");
            // 
            // grpINT
            // 
            this.grpINT.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpINT.Controls.Add(this.cmbINTCR00PriorityH8);
            this.grpINT.Controls.Add(this.chkINTEnHigh8bits);
            this.grpINT.Controls.Add(this.lblINTCR00PriorityH8);
            this.grpINT.Controls.Add(this.cmbINTCR00Priority);
            this.grpINT.Controls.Add(this.chkINTEn);
            this.grpINT.Controls.Add(this.lblINTCR00Priority);
            resources.ApplyResources(this.grpINT, "grpINT");
            this.grpINT.Name = "grpINT";
            CGResource.SetRegisterBitsString(this.grpINT, "");
            CGResource.SetSettingName(this.grpINT, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpINT, "");
            // 
            // chkINTEnHigh8bits
            // 
            resources.ApplyResources(this.chkINTEnHigh8bits, "chkINTEnHigh8bits");
            this.chkINTEnHigh8bits.Checked = true;
            this.chkINTEnHigh8bits.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkINTEnHigh8bits, "tm40_channel#n_higher8bits_interrupt");
            CGResource.SetInt(this.chkINTEnHigh8bits, "INTTM0#nH");
            this.chkINTEnHigh8bits.Name = "chkINTEnHigh8bits";
            CGResource.SetRegisterBitsString(this.chkINTEnHigh8bits, "");
            CGResource.SetSettingName(this.chkINTEnHigh8bits, "InterruptH8");
            CGResource.SetTag(this.chkINTEnHigh8bits, "TAU_INTTM0H_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEnHigh8bits, "");
            this.chkINTEnHigh8bits.CheckedChanged += new System.EventHandler(this.chkINTEnHigh8bits_CheckedChanged);
            // 
            // lblINTCR00PriorityH8
            // 
            resources.ApplyResources(this.lblINTCR00PriorityH8, "lblINTCR00PriorityH8");
            this.lblINTCR00PriorityH8.Name = "lblINTCR00PriorityH8";
            CGResource.SetRegisterBitsString(this.lblINTCR00PriorityH8, "");
            CGResource.SetSettingName(this.lblINTCR00PriorityH8, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00PriorityH8, "");
            // 
            // grpIntervalTimer
            // 
            this.grpIntervalTimer.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpIntervalTimer.Controls.Add(this.cmbScaleLow8bits);
            this.grpIntervalTimer.Controls.Add(this.cmbScaleHigh8bits);
            this.grpIntervalTimer.Controls.Add(this.cmbScale16bits);
            this.grpIntervalTimer.Controls.Add(this.lblIntervalValueH);
            this.grpIntervalTimer.Controls.Add(this.lblCurValueHigh8bits);
            this.grpIntervalTimer.Controls.Add(this.txtValueHigh8bits);
            this.grpIntervalTimer.Controls.Add(this.lblIntervalValueL);
            this.grpIntervalTimer.Controls.Add(this.lblCurValueLow8bits);
            this.grpIntervalTimer.Controls.Add(this.txtlValueLow8bits);
            this.grpIntervalTimer.Controls.Add(this.chkStartINT);
            this.grpIntervalTimer.Controls.Add(this.lblIntervalValue);
            this.grpIntervalTimer.Controls.Add(this.lblCurValue16bits);
            this.grpIntervalTimer.Controls.Add(this.txtlValue16bits);
            resources.ApplyResources(this.grpIntervalTimer, "grpIntervalTimer");
            this.grpIntervalTimer.Name = "grpIntervalTimer";
            CGResource.SetRegisterBitsString(this.grpIntervalTimer, "");
            CGResource.SetSettingName(this.grpIntervalTimer, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpIntervalTimer, "");
            // 
            // cmbScaleLow8bits
            // 
            this.cmbScaleLow8bits.ContainerMacro = this;
            this.cmbScaleLow8bits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScaleLow8bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbScaleLow8bits, "cmbScaleLow8bits");
            this.cmbScaleLow8bits.ErrorDisplayControl = null;
            this.cmbScaleLow8bits.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem10,
            this.contentItem11});
            this.cmbScaleLow8bits.LastItem = null;
            this.cmbScaleLow8bits.Name = "cmbScaleLow8bits";
            this.cmbScaleLow8bits.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbScaleLow8bits, "Intervalvalue_Low8bits_Scale");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbScaleLow8bits, "Empty | Empty | Empty");
            this.cmbScaleLow8bits.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // cmbScaleHigh8bits
            // 
            this.cmbScaleHigh8bits.ContainerMacro = this;
            this.cmbScaleHigh8bits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScaleHigh8bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbScaleHigh8bits, "cmbScaleHigh8bits");
            this.cmbScaleHigh8bits.ErrorDisplayControl = null;
            this.cmbScaleHigh8bits.Items.AddRange(new object[] {
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
            this.cmbScaleHigh8bits.LastItem = null;
            this.cmbScaleHigh8bits.Name = "cmbScaleHigh8bits";
            this.cmbScaleHigh8bits.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbScaleHigh8bits, "Intervalvalue_High8bits_Scale");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbScaleHigh8bits, "Empty | Empty | Empty");
            this.cmbScaleHigh8bits.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // cmbScale16bits
            // 
            this.cmbScale16bits.ContainerMacro = this;
            this.cmbScale16bits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScale16bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScale16bits.ErrorDisplayControl = null;
            this.cmbScale16bits.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem16,
            this.contentItem17});
            this.cmbScale16bits.LastItem = null;
            resources.ApplyResources(this.cmbScale16bits, "cmbScale16bits");
            this.cmbScale16bits.Name = "cmbScale16bits";
            this.cmbScale16bits.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbScale16bits, "ValueScale");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbScale16bits, "Empty | Empty | Empty");
            this.cmbScale16bits.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // lblIntervalValueH
            // 
            resources.ApplyResources(this.lblIntervalValueH, "lblIntervalValueH");
            this.lblIntervalValueH.Name = "lblIntervalValueH";
            CGResource.SetRegisterBitsString(this.lblIntervalValueH, "");
            CGResource.SetSettingName(this.lblIntervalValueH, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntervalValueH, "");
            // 
            // lblCurValueHigh8bits
            // 
            resources.ApplyResources(this.lblCurValueHigh8bits, "lblCurValueHigh8bits");
            this.lblCurValueHigh8bits.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValueHigh8bits.Name = "lblCurValueHigh8bits";
            CGResource.SetRegisterBitsString(this.lblCurValueHigh8bits, "");
            CGResource.SetSettingName(this.lblCurValueHigh8bits, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCurValueHigh8bits, "");
            // 
            // txtValueHigh8bits
            // 
            resources.ApplyResources(this.txtValueHigh8bits, "txtValueHigh8bits");
            this.TextBoxManager.SetErrorDisplayControl(this.txtValueHigh8bits, this.txtValueHigh8bits);
            this.txtValueHigh8bits.Name = "txtValueHigh8bits";
            CGResource.SetRegisterBitsString(this.txtValueHigh8bits, "");
            CGResource.SetSettingName(this.txtValueHigh8bits, "Intervalvalue_High8bits");
            textBoxRangeInfo2.Max = 100D;
            textBoxRangeInfo2.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtValueHigh8bits, textBoxRangeInfo2);
            this.TextBoxManager.SetTextBoxType(this.txtValueHigh8bits, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.AllImplication);
            CGResource.SetUnCheckedRegisterBitsString(this.txtValueHigh8bits, "");
            this.txtValueHigh8bits.TextChanged += new System.EventHandler(this.txtlIntervalValue_TextChanged);
            // 
            // lblIntervalValueL
            // 
            resources.ApplyResources(this.lblIntervalValueL, "lblIntervalValueL");
            this.lblIntervalValueL.Name = "lblIntervalValueL";
            CGResource.SetRegisterBitsString(this.lblIntervalValueL, "");
            CGResource.SetSettingName(this.lblIntervalValueL, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntervalValueL, "");
            // 
            // lblCurValueLow8bits
            // 
            resources.ApplyResources(this.lblCurValueLow8bits, "lblCurValueLow8bits");
            this.lblCurValueLow8bits.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValueLow8bits.Name = "lblCurValueLow8bits";
            CGResource.SetRegisterBitsString(this.lblCurValueLow8bits, "");
            CGResource.SetSettingName(this.lblCurValueLow8bits, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCurValueLow8bits, "");
            // 
            // txtlValueLow8bits
            // 
            resources.ApplyResources(this.txtlValueLow8bits, "txtlValueLow8bits");
            this.TextBoxManager.SetErrorDisplayControl(this.txtlValueLow8bits, this.txtlValueLow8bits);
            this.txtlValueLow8bits.Name = "txtlValueLow8bits";
            CGResource.SetRegisterBitsString(this.txtlValueLow8bits, "");
            CGResource.SetSettingName(this.txtlValueLow8bits, "Intervalvalue_Low8bits");
            textBoxRangeInfo3.Max = 100D;
            textBoxRangeInfo3.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtlValueLow8bits, textBoxRangeInfo3);
            this.TextBoxManager.SetTextBoxType(this.txtlValueLow8bits, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.AllImplication);
            CGResource.SetUnCheckedRegisterBitsString(this.txtlValueLow8bits, "");
            this.txtlValueLow8bits.TextChanged += new System.EventHandler(this.txtlIntervalValue_TextChanged);
            // 
            // grpmode
            // 
            this.grpmode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grpmode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpmode.Controls.Add(this.rdoboth8bits);
            this.grpmode.Controls.Add(this.rdohigh8bits);
            this.grpmode.Controls.Add(this.rdo16bits);
            this.grpmode.Controls.Add(this.rdolow8bits);
            resources.ApplyResources(this.grpmode, "grpmode");
            this.grpmode.Name = "grpmode";
            CGResource.SetRegisterBitsString(this.grpmode, "");
            CGResource.SetSettingName(this.grpmode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpmode, "");
            // 
            // rdoboth8bits
            // 
            resources.ApplyResources(this.rdoboth8bits, "rdoboth8bits");
            this.rdoboth8bits.Name = "rdoboth8bits";
            CGResource.SetRegisterBitsString(this.rdoboth8bits, "");
            CGResource.SetSettingName(this.rdoboth8bits, "Both8bits");
            CGResource.SetTag(this.rdoboth8bits, "TAU_BOTH8BITS_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoboth8bits, "");
            this.rdoboth8bits.UseVisualStyleBackColor = true;
            this.rdoboth8bits.CheckedChanged += new System.EventHandler(this.rdobits_CheckedChanged);
            // 
            // rdohigh8bits
            // 
            resources.ApplyResources(this.rdohigh8bits, "rdohigh8bits");
            this.rdohigh8bits.Name = "rdohigh8bits";
            CGResource.SetRegisterBitsString(this.rdohigh8bits, "");
            CGResource.SetSettingName(this.rdohigh8bits, "High8bits");
            CGResource.SetTag(this.rdohigh8bits, "TAU_HIGH8BITS_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.rdohigh8bits, "");
            this.rdohigh8bits.UseVisualStyleBackColor = true;
            this.rdohigh8bits.CheckedChanged += new System.EventHandler(this.rdobits_CheckedChanged);
            // 
            // rdo16bits
            // 
            resources.ApplyResources(this.rdo16bits, "rdo16bits");
            this.rdo16bits.Checked = true;
            this.rdo16bits.Name = "rdo16bits";
            CGResource.SetRegisterBitsString(this.rdo16bits, "");
            CGResource.SetSettingName(this.rdo16bits, "16bits");
            this.rdo16bits.TabStop = true;
            CGResource.SetTag(this.rdo16bits, "TAU_16BITS_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.rdo16bits, "");
            this.rdo16bits.UseVisualStyleBackColor = true;
            this.rdo16bits.CheckedChanged += new System.EventHandler(this.rdobits_CheckedChanged);
            // 
            // rdolow8bits
            // 
            resources.ApplyResources(this.rdolow8bits, "rdolow8bits");
            this.rdolow8bits.Name = "rdolow8bits";
            CGResource.SetRegisterBitsString(this.rdolow8bits, "");
            CGResource.SetSettingName(this.rdolow8bits, "Low8bits");
            CGResource.SetTag(this.rdolow8bits, "TAU_LOW8BITS_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.rdolow8bits, "");
            this.rdolow8bits.UseVisualStyleBackColor = true;
            this.rdolow8bits.CheckedChanged += new System.EventHandler(this.rdobits_CheckedChanged);
            // 
            // TauInterval
            // 
            this.Controls.Add(this.tlpInterval);
            this.Name = "TauInterval";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00PriorityH8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            this.tlpInterval.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpINT)).EndInit();
            this.grpINT.ResumeLayout(false);
            this.grpINT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntervalTimer)).EndInit();
            this.grpIntervalTimer.ResumeLayout(false);
            this.grpIntervalTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaleLow8bits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaleHigh8bits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale16bits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpmode)).EndInit();
            this.grpmode.ResumeLayout(false);
            this.grpmode.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container, which holds the combo boxes created with it, is disposed
            // only on an explicit dispose and only if it was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposes its own resources after this panel's container.
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Container passed to the ContentCombox controls when InitializeComponent creates them,
        /// and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Group holding the four mode radio buttons; it is hidden and collapsed on channels other
        /// than 1 and 3.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpmode;
        private Infragistics.Win.Misc.UltraGroupBox grpIntervalTimer;
        private System.Windows.Forms.Label lblINTCR00Priority;
        private System.Windows.Forms.Label lblCurValue16bits;
        private System.Windows.Forms.Label lblIntervalValue;
        /// <summary>
        /// The 16-bit interval box. Its range comes from RefreshTxtRange, and its text changes go
        /// to txtlIntervalValue_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox txtlValue16bits;
        /// <summary>
        /// Exactly one of the four mode radio buttons is checked at a time; every method here
        /// branches on them, with the both-8-bits mode as the final case.
        /// </summary>
        private System.Windows.Forms.RadioButton rdo16bits;
        private System.Windows.Forms.TableLayoutPanel tlpInterval;
        private System.Windows.Forms.RadioButton rdoboth8bits;
        private System.Windows.Forms.RadioButton rdolow8bits;
        private System.Windows.Forms.RadioButton rdohigh8bits;
        private System.Windows.Forms.Label lblIntervalValueH;
        private System.Windows.Forms.Label lblCurValueHigh8bits;
        /// <summary>
        /// The high-half interval box, read by CheckValid and GetUsed8bitsClkSelector together with
        /// scalehigh8bits.
        /// </summary>
        private System.Windows.Forms.TextBox txtValueHigh8bits;
        private System.Windows.Forms.Label lblIntervalValueL;
        private System.Windows.Forms.Label lblCurValueLow8bits;
        /// <summary>
        /// The low-half interval box, read together with scalelow8bits.
        /// </summary>
        private System.Windows.Forms.TextBox txtlValueLow8bits;
        /// <summary>
        /// The unit combos hold items whose attach strings end in ms, us or ns, which
        /// cmbScale_SelectedIndexChanged turns into the scale fields.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbScale16bits;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTCR00Priority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbScaleLow8bits;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbScaleHigh8bits;
        /// <summary>
        /// Items one to four are the four priority choices of the high-half interrupt combo, each
        /// carrying its own priority register bits string.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        /// <summary>
        /// Items five to eight are the four priority choices of the main interrupt combo.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        /// <summary>
        /// Items nine to eleven are the low-half units, twelve to fourteen the high-half units, and
        /// fifteen to seventeen the 16-bit units.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem10;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem11;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem12;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem13;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem14;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem16;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem17;
        /// <summary>
        /// Start interrupt check box. It feeds TAU_START_INT_USE in every mode except high-only and
        /// carries TMR bit 0 register strings.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStartINT;
        private Infragistics.Win.Misc.UltraGroupBox grpINT;
        /// <summary>
        /// Main interrupt check box; its checked state decides whether the priority combo is
        /// enabled and whether a priority row is reported.
        /// </summary>
        private System.Windows.Forms.CheckBox chkINTEn;
        private CodeGeneratorEngine.Macro.ContentCombox cmbINTCR00PriorityH8;
        private System.Windows.Forms.Label lblINTCR00PriorityH8;
        /// <summary>
        /// High-half interrupt check box. An error text on it marks an interrupt conflict that
        /// CheckInputCore rejects while the box is enabled and checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkINTEnHigh8bits;
    }
}
