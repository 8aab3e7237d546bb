/*
 * Checks a baud rate typed into a combo box against a set of allowed ranges. For a given divided
 * clock, it looks for the divisor value k whose derived rate comes closest to that input, then
 * shows the result or the error on the linked labels and error provider. SetRelativeControl must
 * run first, or the checking and refresh methods throw. A typical pass runs CheckInputValid to
 * parse the text and record an ErrorInfo in the ClockSelector, then CheckIfWithMinError for each
 * candidate clock, which writes the best k and error into that same ClockSelector, and finally
 * RefreshGui. MarginValue holds closed ranges rounded to three decimals; SetInPutMargin sorts,
 * merges and caps them at MaxBaudRate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CheckRequestHandler = System.Func<string, bool>;
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class BaudrateManager
    {
        #region private vars;

        ContentCombox cmbBaud;
        Label lblBaudScale;
        Label lblBaudErrorInfo;
        ErrorProviderManager baudErrpvd;
        /// <summary>
        /// Error state left by the previous RefreshGui; a message is sent only when the state moves
        /// from Valid to an error.
        /// </summary>
        ErrorInfo lastErrorInfo;
        ErrorInfo currentErrorInfo;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first click never counts as the second half of a
        /// double click.
        /// </summary>
        DateTime lastClick;
        /// <summary>
        /// Set only by SetRelativeControl and read by CheckIfInitialized.
        /// </summary>
        bool isInitialized = false;
        ClockSelector cs;

        /// <summary>
        /// When false, RefreshComBoxItems rebuilds the item list; when true, RefreshGui may send
        /// the range message. Only the TextChanged property changes it.
        /// </summary>
        bool textChanged = true;
        /// <summary>
        /// Last number parsed by CheckInputValid, -1 before any parse; GetErrorPercentsForAllKvalue
        /// uses it as the target rate and the divisor of every error ratio.
        /// </summary>
        double validInputBaud = - 1;
        /// <summary>
        /// Only assigned here, so inside this class the margins, the cap and the candidate rates
        /// are always rounded in MinUp_MaxDown mode.
        /// </summary>
        ValueParseType currentVPT = ValueParseType.MinUp_MaxDown;
        /// <summary>
        /// Sorted, merged ranges built by SetInPutMargin; while it is empty, every value counts as
        /// out of range.
        /// </summary>
        List<MarginValue> margins = new List<MarginValue>();
        /// <summary>
        /// GetMarginOutPutString keeps this text up to its first "xxx" and appends the ranges after
        /// it.
        /// </summary>
        string outputRangeString = ErrorMessageService.GetErrorMessage("ValidRange", true) + "\r\n";
        /// <summary>
        /// GetDisplayInfo replaces "xxx" in this text with the achieved baud rate.
        /// </summary>
        string actualValueString = GeneralMessageService.GetGeneralMessage("Actual_Value");

        /// <summary>
        /// double.MaxValue means no cap on ranges or candidate rates.
        /// </summary>
        double maxBaudrate = double.MaxValue;

        #endregion

        #region Construct and public method/attributes

        public BaudrateManager(ClockSelector cs)
        {
            // Controls are not bound here; SetRelativeControl must follow before any check or
            // refresh.
            this.cs = cs;
        }

        public ClockSelector RelateClockSelector
        {
            get
            {
                return this.cs;
            }
        }

        public ErrorInfo CurrentErrorInfo
        {
            get { return this.currentErrorInfo; }
        }

        public double MaxBaudRate
        {
            get
            {
                // The cap only affects margins on the next SetInPutMargin call, so set it before
                // the ranges to have them trimmed.
                return this.maxBaudrate;
            }

            set
            {
                // MaxValue is kept as is so that "no cap" is not passed through the three-decimal
                // rounding.
                if (value == double.MaxValue)
                {
                    this.maxBaudrate = double.MaxValue;
                    return;
                }
                if (value == double.MinValue)
                {
                    // A cap of 0 drops every positive candidate rate in
                    // GetErrorPercentsForAllKvalue and every range with a positive minimum in
                    // MakeUpMargins.
                    this.maxBaudrate = 0;
                    return;
                }
                // Rounds down to three decimals in the current mode, e.g. 1.2346 formats as 1.235,
                // which is above the input, so the result becomes 1.234.
                this.maxBaudrate = MarginValue.MaxValueParse(value, this.currentVPT);
            }
        }

        public bool TextChanged
        {
            get { return this.textChanged; }
            set
            {
                this.textChanged = value;
            }
        }

        public void SetRelativeControl(ContentCombox baudcmb, 
            Label baudlbscale,
            Label baudlberrorinfo,
            ErrorProviderManager bauderrpvd)
        {
            // Binds the controls, limits the text to 25 characters and marks the manager ready for
            // use.
            this.cmbBaud = baudcmb;
            this.lblBaudScale = baudlbscale;
            this.lblBaudErrorInfo = baudlberrorinfo;
            this.lblBaudErrorInfo.ForeColor = SystemColors.HotTrack;
            this.baudErrpvd = bauderrpvd;
            cmbBaud.MaxLength = 25;

            // Removing the handlers before adding them keeps repeated calls with the same combo
            // box from attaching each handler twice.
            baudcmb.TextChanged -= this.Cmb_TextChanged;
            baudcmb.Click -= this.Cmb_Click;

            baudcmb.TextChanged += this.Cmb_TextChanged;
            baudcmb.Click += this.Cmb_Click;
            this.isInitialized = true;
        }

        /// <summary>
        /// Check if input is valid.If not valid, refresh control and return false.
        /// 1 valid.
        /// 2 in input range.
        /// 3 valid for all the clock lines.
        /// </summary>
        /// <returns></returns>
        public bool CheckInputValid()
        {
            // Steps run in order: number check, then range check; the clock-line check happens
            // later in CheckIfWithMinError and RefreshGui.
            CheckIfInitialized();
            bool result = false;
            double validtextvalue = 0;

            // Reset first so an error from an earlier call does not survive a now-valid input.
            this.currentErrorInfo = ErrorInfo.Valid;
            // success check whether input is digit.
            if (CheckInputIsValidNumber(ref validtextvalue))
            {
                // Stored even if the range check below fails, so CheckIfWithMinError and the
                // parameterless CheckInputInMargins use the latest parsed number.
                this.validInputBaud = validtextvalue;
                // success check whether inpu is in range.
                result = this.CheckInputInMargins(validtextvalue);

            }
            else
            {
                this.currentErrorInfo = ErrorInfo.NotANumber;
            }
            // Published whatever the outcome, including NotInRange.
            cs.CurrentError = this.currentErrorInfo;
            return result;
        }

        /// <summary>
        /// only check  BaudrateIn margins.
        /// </summary>
        /// <returns></returns>
        public bool CheckInputInMargins()
        {
            // Re-checks the last parsed value, e.g. after new margins; it sets NotInRange on
            // failure but neither resets to Valid nor updates the ClockSelector. Before any parse
            // the value is -1.
            CheckIfInitialized();
            return this.CheckInputInMargins(validInputBaud);
        }

        public void RefreshComBoxItems(List<Double> clks)
        {
            // Runs only when textChanged is false; it clears the list and adds, in
            // invariant-culture text, each given clock that lies in some margin.
            if (!this.textChanged)
            {
                this.cmbBaud.Clear();
                foreach (double clk in clks)
                {
                    if (CheckInputInMarginsCore(clk) && !this.cmbBaud.Items.Contains(clk))
                    {
                        this.cmbBaud.AddContentItem(new ContentItem(clk.ToString(CultureService.Service.InvariantCulture), string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// refresh all controls.
        /// </summary>
        public void RefreshGui()
        {
            CheckIfInitialized();
            // A valid number that produced no allocated clock line is shown as an error-percent
            // failure.
            if ((this.currentErrorInfo == ErrorInfo.Valid)
                && this.cs.AllocalLine == null)
            {
                this.currentErrorInfo = ErrorInfo.NotInValidErrorPercent;
            }
            this.RefreshCtrls(this.currentErrorInfo);
            // Sends the message once, on the switch from Valid to an error while textChanged is
            // true, rather than on every refresh.
            if (this.lastErrorInfo == ErrorInfo.Valid && this.textChanged && this.currentErrorInfo != ErrorInfo.Valid)
            {
                this.SendInformation(this.currentErrorInfo);
            }
            // Saved for the transition check on the next call.
            this.lastErrorInfo = this.currentErrorInfo;
        }

        public void SendInformation(ErrorInfo errorinfo)
        {
            // Sends the full valid-range text through the ClockSelector's provider, with the combo
            // box attached under "errorcontrol".
            string desc = this.GetMarginOutPutString();
            MessageAttachData mad = new MessageAttachData();
            mad["errorcontrol"] = this.cmbBaud;
            this.cs.Provider.SendMessage(desc, mad);
        }

        /// <summary>
        /// Set  minvalue and max Value.
        /// </summary>
        /// <param name="min">min value.</param>
        /// <param name="max">max value.</param>
        public void SetInPutMargin(double min, double max)
        {
            // Both single-range overloads wrap their input in a one-item list.
            this.SetInPutMargin(new MarginValue(min, max));
        }

        public void SetInPutMargin(MarginValue margin)
        {
            List<MarginValue> temp = new List<MarginValue>();
            temp.Add(margin);
            this.SetInPutMargin(temp);
        }

        public void SetInPutMargin(List<MarginValue> margins)
        {
            // Rounds each range in place, min up and max down, so the caller's objects change;
            // MakeUpMargins then sorts the caller's list too.
            foreach (MarginValue item in margins)
            {
                item.MarginParse(this.currentVPT);
            }
            this.margins = MakeUpMargins(margins);
        }

        /// <summary>
        /// Calcluate baudrate from line with dividedclock,and get if minimum error is in the allow range.
        /// If true return ture and write error percent and kvalue to returnObject.
        /// </summary>
        /// <param name="dividedclk"> dividedClock of current line,</param>
        /// <param name="minkvalue"></param>
        /// <param name="maxkvalue"></param>
        /// <returns></returns>
        public bool CheckIfWithMinError(double dividedclk, int minkvalue, int maxkvalue)
        {
            // Uses the manager's own cap as the upper limit for the candidate rates.
            return this.CheckIfWithMinError(dividedclk, minkvalue, maxkvalue, maxBaudrate);
        }

        public bool CheckIfWithMinError(double dividedclk, int minkvalue, int maxkvalue,double maxbaud)
        {
            CheckIfInitialized();
            // The effective cap is the smaller of the argument and MaxBaudRate.
            double tempmaxbaud = maxbaud > this.maxBaudrate ? maxBaudrate : maxbaud;
            Dictionary<int, double> errorPercents = this.GetErrorPercentsForAllKvalue(dividedclk, minkvalue, maxkvalue, tempmaxbaud);
            int kValue = 0;
            // If every k was skipped, kValue stays 0 and minError is double.MaxValue, so the test
            // below fails and the missing key is never read.
            double minError = GetMinError(errorPercents, ref kValue);
            // Compares against the error already in the ClockSelector, so across several lines
            // only a strictly smaller error replaces it, and on a tie the earlier line stays.
            if (Math.Abs(cs.ErrorPercent) > Math.Abs(minError))
            {
                // The k value and error are written before the hook below runs, so they stay in
                // the ClockSelector even when the hook rejects them.
                this.cs.AllocalkKValue = kValue;
                this.cs.ErrorPercent = minError;
                if (CheckIfBaudInValidMagin(kValue, errorPercents[kValue]))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual double GetBaudRateFromClk(double dividedclock, int kvlaue)
        {
           // Rate is clock / (k + 1) / 2, e.g. 32000000 / 138 / 2 = 115942.029 for k = 137.
           return dividedclock / (kvlaue + 1) / 2;
        }

        protected virtual bool CheckIfBaudInValidMagin(int kvalue, double nowerrorpercent)
        {
            // Hook for subclasses to reject a k value; here every k value is accepted.
            return true;
        }
        #endregion

        #region private methos
        /// <summary>
        /// get string for calculation result to show on the control.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetDisplayInfo()
        {
            // Returns an empty string until a line is allocated with a non-negative k.
            string result = string.Empty;
            // if not calculated, display nothing.
            if (this.cs.AllocalLine != null
                && this.cs.AllocalkKValue >= 0)
            {
                double baudrate = this.GetBaudRateFromClk(this.cs.AllocalLine.NowDividedClock, this.cs.AllocalkKValue);
                if (this.currentVPT == ValueParseType.MinDown_MaxUp)
                {
                    result = this.actualValueString.Replace("xxx",
                        baudrate.ToString("0.###", CultureService.Service.InvariantCulture));
                }
                else if (this.currentVPT == ValueParseType.AllDown)
                {
                    result = this.actualValueString.Replace("xxx",
                        GetValidDouble(baudrate).ToString("0.###", CultureService.Service.InvariantCulture));
                }
                else if (this.currentVPT == ValueParseType.AllUp)
                {
                    result = this.actualValueString.Replace("xxx",
                    (GetValidDouble(baudrate) + 0.001).ToString("0.###", CultureService.Service.InvariantCulture));
                }
                else
                {
                    // With this class's fixed MinUp_MaxDown mode only this branch runs; the rate
                    // is rounded toward the inside of the nearer bound, down near the max and up
                    // near the min.
                    if (this.IsNearToMax(baudrate))
                    {
                        result = this.actualValueString.Replace("xxx",
                            MarginValue.MaxValueParse(baudrate, currentVPT).ToString("0.###", CultureService.Service.InvariantCulture));
                    }
                    else
                    {
                        result = this.actualValueString.Replace("xxx",
                       MarginValue.MinValueParse(baudrate, currentVPT).ToString("0.###", CultureService.Service.InvariantCulture));
                    }
                }
            }
            return result;
        }


        private void Cmb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the valid-range message on a double click.
            this.SendInformation(ErrorInfo.Valid);
        }

        private void Cmb_Click(object sender, EventArgs e)
        {
            // Two clicks within 500 ms count as a double click; the second click does not update
            // lastClick, so a third quick click counts as well.
            if ((DateTime.Now - this.lastClick) > TimeSpan.FromMilliseconds(500))
            {                
                this.lastClick = DateTime.Now;
                return;
            }
            else
            {
                // Mono raises the combo box Click with plain EventArgs.
                Cmb_MouseDoubleClick(sender, e as MouseEventArgs);
            }
        }

        /// <summary>
        /// should not use this function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmb_TextChanged(object sender, EventArgs e)
        {
        }

        bool CheckInputInMargins(double value)
        {
            // On success currentErrorInfo is left as it was; only a failure sets NotInRange.
            bool result = false;

            if (this.CheckInputInMarginsCore(value))
            {
                result = true;
            }
            else
            {
                this.currentErrorInfo = ErrorInfo.NotInRange;
            }
            return result;
        }

        private void CheckIfInitialized()
        {
            if (!this.isInitialized)
            {
                // Guards every method that reads the bound controls.
                throw new Exception("You must call function named SetRelativeControl first!");
            }
        }

        /// <summary>
        /// Check input is valid or not.
        /// </summary>
        /// <param name="validtextvalue"></param>
        /// <returns></returns>
        private bool CheckInputIsValidNumber(ref double validtextvalue)
        {
            double tempresult = 0;
            bool result = false;
            // Surrounding spaces are trimmed before parsing.
            string text = this.cmbBaud.Text.Trim();

            // Hex input such as "0x1C200" (or "0X1C200") is parsed after its first two characters
            // as an int, giving 115200; overflow makes TryParse fail.
            if (rxhex.Match(text).Success)
            {
                int hextemp = 0;
                result = int.TryParse(text.Substring(2), System.Globalization.NumberStyles.HexNumber, CultureService.Service.InvariantCulture, out hextemp);
                tempresult = hextemp;
            }
            else
            {
                // NumberStyles.Number allows a sign, a decimal point and thousands separators, so
                // "115,200" parses as 115200, but an exponent does not parse.
                result = Double.TryParse(text,
                System.Globalization.NumberStyles.Number, CultureService.Service.InvariantCulture, out tempresult);
            }
            
            if (result)
            {
                // The ref value is left untouched on failure.
                validtextvalue = tempresult;
            }
            return result;
        }

        private String GetMarginOutPutString(bool neednewline)
        {
            string result = string.Empty;
            // Empty margins give an empty string.
            if (margins.Count > 0)
            {
                int index = this.outputRangeString.IndexOf("xxx", StringComparison.Ordinal);
                result = this.outputRangeString.Remove(index, this.outputRangeString.Length - index);
                foreach (MarginValue item in margins)
                {
                    // Each range becomes "min~max," to three decimals, e.g.
                    // "1200~115200,250000~250000" once the trailing comma is cut.
                    result += ("xxx~yyy").Replace("xxx",item.MinValue.ToString("0.###", CultureService.Service.InvariantCulture))
                        .Replace("yyy", item.MaxValue.ToString("0.###", CultureService.Service.InvariantCulture)) + ",";
                }                
                if (neednewline)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                else
                {
                    // Without the leading text, the first nine characters are dropped as well.
                    result = result.Substring(0, result.Length - 1).Substring(9);
                }
                
            }
            return result;
        }
        private String GetMarginOutPutString()
        {
            return this.GetMarginOutPutString(true);
        }

        /// <summary>
        /// check if value is in margins.
        /// </summary>
        /// <param name="value"></param>
        private bool CheckInputInMarginsCore(double value)
        {
            // Ranges are closed; any single match is enough, and an empty list rejects everything.
            foreach (MarginValue item in margins)
            {
                if (item.CheckInMargin(value))
                {
                    return true;
                }
            }
            return false;
        }

        private void RefreshCtrls(ErrorInfo errorinfo)
        {
            // Each error state turns the text red and sets a tooltip on the scale label; Valid
            // restores the colours and clears the tooltip.
            if (errorinfo == ErrorInfo.NotANumber)
            {
                this.cmbBaud.ForeColor = Color.Red;
                this.lblBaudErrorInfo.ForeColor = Color.Red;
                this.lblBaudErrorInfo.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                this.baudErrpvd.SetError(this.lblBaudScale, GeneralMessageService.GetGeneralMessage("TextNotifyDOUBLE"), ErrorProviderType.Ups);
            }
            else if (errorinfo == ErrorInfo.NotInRange)
            {
                this.cmbBaud.ForeColor = Color.Red;
                this.lblBaudErrorInfo.ForeColor = Color.Red;
                this.lblBaudErrorInfo.Text =  GeneralMessageService.GetGeneralMessage("ExceedAllow");
                this.baudErrpvd.SetError(this.lblBaudScale, this.GetMarginOutPutString(false),ErrorProviderType.Ups);
            }
            else if (errorinfo == ErrorInfo.NotInValidErrorPercent)
            {
                this.cmbBaud.ForeColor = Color.Red;
                this.lblBaudErrorInfo.ForeColor = Color.Red;
                this.lblBaudErrorInfo.Text = GetDisplayInfo();
                // For this state the achieved-rate text doubles as the tooltip.
                this.baudErrpvd.SetError(this.lblBaudScale, this.lblBaudErrorInfo.Text, ErrorProviderType.Ups);
            }
            else if(errorinfo == ErrorInfo.Valid)
            {
                this.cmbBaud.ForeColor = Color.Black;
                this.lblBaudErrorInfo.ForeColor = SystemColors.HotTrack;
                this.lblBaudErrorInfo.Text = GetDisplayInfo();
                this.baudErrpvd.SetError(this.lblBaudScale, string.Empty, ErrorProviderType.Ups);
            }
            

        }

        private List<MarginValue> MakeUpMargins(List<MarginValue> margins)
        {
            List<MarginValue> result = new List<MarginValue>();
            // Example with cap 250: [100–200, 150–300, 400–500] gives 100–200, then 150–300 merges
            // to 100–300, the cap cuts it to 100–250, and the loop stops before 400–500.
            margins.Sort();
            foreach (MarginValue item in margins)
            {
                // The cap is checked before merging, so a range starting above maxBaudrate is not
                // added. The cap is applied to the last list entry, which holds this item after
                // merging.
                if (item.MinValue > this.maxBaudrate)
                {
                    break;
                }
                item.MakeUpMargins(result);
                if (item.MinValue <= this.maxBaudrate && item.MaxValue >= this.maxBaudrate)
                {
                    result[result.Count - 1].MaxValue = this.maxBaudrate;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// the max divideclock is  the half of dividedclk
        /// </summary>
        /// <param name="dividedclk"></param>
        /// <param name="minkvalue"></param>
        /// <param name="maxkvalue"></param>
        private Dictionary<int, double> GetErrorPercentsForAllKvalue(double dividedclk, int minkvalue, int maxkvalue,double maxbaud)
        {
            Dictionary<int, double> result = new Dictionary<int, double>();
            // Keys are only the k values whose rate fits under maxbaud; the values are signed
            // ratios, not percentages.
            for (int kValue = minkvalue; kValue <= maxkvalue; kValue++)
            {
                double baudrate = this.GetBaudRateFromClk(dividedclk, kValue);
                // Rounded down to three decimals, e.g. 115942.0290 becomes 115942.028; against
                // 115200 input the ratio is 742.028 / 115200 ≈ 0.00644.
                baudrate = MarginValue.MaxValueParse(baudrate, this.currentVPT);

                if (baudrate > maxbaud)
                {
                    continue;
                }

                double nowError = (baudrate - this.validInputBaud) / this.validInputBaud;
                result.Add(kValue, nowError);
            }
            return result;
        }

        private static double GetMinError(Dictionary<int, double> errorpercents, ref int kvaluewithminerror)
        {
            // Starting at MaxValue means an empty dictionary returns MaxValue with the ref
            // argument unchanged.
            double result = double.MaxValue;
            foreach (int item in errorpercents.Keys)
            {
                // Compares magnitudes but returns the signed value; with <= the last equal entry
                // enumerated wins the tie.
                if (Math.Abs(errorpercents[item]) <= Math.Abs(result))
                {
                    result = errorpercents[item];
                    kvaluewithminerror = item;
                }
            }
            return result;
        }

        private double GetValidDouble(double d)
        {
            // Shifts to three decimals, e.g. 1.2346 gives Round(1.2351, 3) - 0.001 = 1.234.
            return Math.Round(d + 0.0005, 3) - 0.001;
        }

        private bool IsNearToMax(double d)
        {
            double validd = this.GetValidDouble(d);
            foreach (MarginValue item in this.margins)
            {
                // True when d is closer to the max than to the min of a range holding it, e.g. 180
                // in 100–200, since 20 < 80.
                if (item.CheckInMargin(validd)
                    && item.MaxValue - d < d - item.MinValue)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region private static vars
        /// <summary>
        /// Matches text ending in "0x" followed by hex digits, in any case.
        /// </summary>
        static Regex rxhex = new Regex("0x[0-9a-fA-F]+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        #endregion
    }
    /// <summary>
    /// Orders ClockSelectors by ascending InitPriority.
    /// </summary>
    public class ComparatorByInitPriority : IComparer<ClockSelector>
    {
        public int Compare(ClockSelector x, ClockSelector y)
        {
            return x.InitPriority.CompareTo(y.InitPriority); 
        }
    }
    /// <summary>
    /// Closed numeric range with mutable bounds; ranges sort by their minimum.
    /// </summary>
    public class MarginValue : IComparable<MarginValue>
    {
        private double maxValue = 0;
        private double minValue = 0;

        public MarginValue()
        {
        }

        public MarginValue(double min, double max)
        {
            this.minValue = min;
            this.maxValue = max;
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }
        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        /// <summary>
        /// In MinUp_MaxDown mode the range shrinks to three decimals, e.g. 0.0004–1.2346 becomes
        /// 0.001–1.234.
        /// </summary>
        public void MarginParse(ValueParseType vpt)
        {
            this.MinValue = MarginValue.MinValueParse(this.MinValue, vpt);
            this.MaxValue = MarginValue.MaxValueParse(this.MaxValue, vpt);
        }

        public static double MinValueParse(double minvalue,ValueParseType vpt)
        {
            // The first branch is taken for AllDown and MinDown_MaxUp and the second for the other
            // modes; each rounds by formatting to "0.###" and parsing the result back.
            if (vpt == ValueParseType.AllDown
                || vpt == ValueParseType.MinDown_MaxUp)
            {
                if (minvalue - Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture) > 0)
                {
                    minvalue = Double.Parse((Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture),
                        CultureService.Service.InvariantCulture) - 0.001).ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
                else
                {
                    minvalue = Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
            }
            else
            {
                // When formatting rounded the value down, 0.001 is added, e.g. 1.2344 gives 1.234
                // and then 1.235; 1.2346 already formats as 1.235.
                if (minvalue - Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture) > 0)
                {
                    minvalue = Double.Parse((Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture),
                        CultureService.Service.InvariantCulture) + 0.001).ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
                else
                {
                    minvalue = Double.Parse(minvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
            }
            return minvalue;
        }

        public static double MaxValueParse(double maxvalue, ValueParseType vpt)
        {
            if (vpt == ValueParseType.AllUp
                || vpt == ValueParseType.MinDown_MaxUp)
            {
                if (maxvalue - Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture) < 0)
                {
                    maxvalue = Double.Parse((Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture),
                        CultureService.Service.InvariantCulture) + 0.001).ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
                else
                {
                    maxvalue = Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
            }
            else
            {
                // When formatting rounded the value up, 0.001 is subtracted, e.g. 1.2346 gives
                // 1.235 and then 1.234.
                if (maxvalue - Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture) < 0)
                {
                    maxvalue = Double.Parse((Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture),
                        CultureService.Service.InvariantCulture) - 0.001).ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
                else
                {
                    maxvalue = Double.Parse(maxvalue.ToString("0.###", CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture);
                }
            }
            return maxvalue;
        }

        #region public method.
        /// <summary>
        /// Check if value is between minbaud and maxband.(closed range)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckInMargin(double value)
        {
            if (value >= this.minValue && value <= this.maxValue)
            {
                return true;
            }
            return false;
        }

        public List<MarginValue> MakeUpMargins(List<MarginValue> margins)
        {
            // Needs ranges sorted by minimum; the first one is added as it is.
            if (margins.Count == 0)
            {
                margins.Add(this);
                return margins;
            }
            MarginValue temp = margins[margins.Count - 1];
            // Because bounds are closed, touching ranges such as 100–200 and 200–300 merge into
            // 100–300; the list keeps the same objects, not copies.
            if (temp.CheckInMargin(this.MinValue))
            {
                temp.MaxValue = this.MaxValue > temp.MaxValue ? this.MaxValue : temp.MaxValue;
            }
            else
            {
                margins.Add(this);
            }
            return margins;
        }
        #endregion

        #region IComparable<MarginValue> Members

        public int CompareTo(MarginValue margin)
        {
            // Only the minimum is compared, so ranges with equal minimums keep no set order after
            // sorting.
            return this.MinValue.CompareTo(margin.MinValue);
        }

        #endregion
    }

    public enum TransferMode
    {
        Receive,
        Transmit,
        Both
    }

    /// <summary>
    /// CheckInputValid sets the first three states; RefreshGui sets NotInValidErrorPercent when a
    /// valid input has no allocated line.
    /// </summary>
    public enum ErrorInfo
    {
        Valid,
        NotANumber,
        NotInRange,
        NotInValidErrorPercent
    }

    /// <summary>
    /// Selects the rounding branch in MinValueParse and MaxValueParse.
    /// </summary>
    public enum ValueParseType
    {
        AllUp,
        AllDown,
        MinUp_MaxDown,
        MinDown_MaxUp
    }
}
