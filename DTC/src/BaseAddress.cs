/*
 * Edits one hexadecimal base address for the DTC macro and passes it on to code generation. When
 * the control is initialized for a channel, it reads the platform's RAM start and end addresses.
 * From them it builds an allowed range whose upper bound is the end address minus 0x2C0, rounded
 * down to a multiple of 0x400, and installs that range on the text box and in the range_min and
 * range_max message strings. The validated value then feeds the report, the base and vector
 * address tags, and the .dma_vectortable linker option. The property and the tags fall back to
 * 0x20000000 while the box shows an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// BaseAddress GUI class.
    /// </summary>
    public partial class BaseAddress : MacroControl, ICustomTextBoxChecker
    {
        /// <summary>
        /// Parsed from the platform descriptor as hex; TryParse leaves 0 when the text does not
        /// parse, and the bounds are then derived from 0.
        /// </summary>
        private int iMaxRAMAddress = 0;
        private int iMinRAMAddress = 0;
        /// <summary>
        /// Bounds written as "0x" plus eight lowercase hex digits, filled by SetRangeString and
        /// substituted into the range messages.
        /// </summary>
        private string range_min;
        private string range_max;
        /// <summary>
        /// Constructor of BaseAddress component.
        /// </summary>
        public BaseAddress()
        {
            //initialize UI
            InitializeComponent();
            this.MacroType = "BaseAddress";
            this.SubCodeName = MacroType;
        }

        /// <summary>
        /// return the value of base address.
        /// </summary>
        public int BaseAddressValue
        {
            get
            {
                // An empty error string means the text passed validation, so ValidValue holds the
                // parsed address; any error returns the fixed 0x20000000 instead.
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtBaseAddress)))
                {
                    return (int)TextBoxManager.GetTextBoxInfo(txtBaseAddress).ValidValue;
                }
                else
                {
                    return (int)0x20000000;
                }
            }
        }

        /// <summary>
        /// Reset all property when GUI component is intialized.
        /// </summary>
        /// <param name="channel">channel ID</param>
        /// <param name="project">project</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
            // These results decide the range, so they must be read before the range is installed
            // and before SetRangeString runs.
            Int32.TryParse(PlatformService.GetPlatformDescriptor(project).RamStartAddress, System.Globalization.NumberStyles.HexNumber,
                CultureService.Service.InvariantCulture, out iMinRAMAddress);
            Int32.TryParse(PlatformService.GetPlatformDescriptor(project).RamEndAddress, System.Globalization.NumberStyles.HexNumber,
            CultureService.Service.InvariantCulture, out iMaxRAMAddress);
            // With an end address of 0x1000: 0x1000 - 0x2C0 = 0xD40, and 0xD40 % 0x400 = 0x140, so
            // the upper bound becomes 0xC00, the highest multiple of 0x400 that fits.
            int j = ((iMaxRAMAddress - 0x2C0) % 0x400);
            if (j != 0)
            {
                TextBoxManager.SetTextBoxInfo(txtBaseAddress, new TextBoxRangeInfo(iMinRAMAddress, iMaxRAMAddress - 0x2C0 - j));
            }
            else
            {
                TextBoxManager.SetTextBoxInfo(txtBaseAddress, new TextBoxRangeInfo(iMinRAMAddress, iMaxRAMAddress - 0x2C0));
            }
            // Keeps the message strings in step with the bounds just installed.
            SetRangeString();
        }

        /// <summary>
        /// Reset all UI controls of component to default.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // The designer gives this box the Hex type, so this default text is checked against
            // the range like any user input.
            txtBaseAddress.Text = "0x20000000";
        }

        /// <summary>
        /// Get all controll information of component for Reporting property.
        /// </summary>
        /// <returns></returns>
        protected override ReportInfoCollection GetReportCore() // for Reporting property
        {
            ReportInfoCollection report = new ReportInfoCollection();
            // One row that pairs the label caption with the raw text, whether or not that text is
            // valid.
            report.Add(lblBaseAddress.Text, txtBaseAddress.Text);
            return report;
        }

        /// <summary>
        /// Get controls of component which use global variable in API for code analysis.
        /// </summary>
        /// <returns></returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            string tmpgviStart = "20000000";
            string tmpgviVectorTable = "20000000";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtBaseAddress)))
            {
                // Written as eight uppercase hex digits with no prefix, in the same form as the
                // fallback string; both tags receive this one value.
                tmpgviVectorTable = ((int)TextBoxManager.GetTextBoxInfo(txtBaseAddress).ValidValue).ToString("X8",
                    CultureInfo.InvariantCulture);
                tmpgviStart = tmpgviVectorTable;
            }
            tags.Add("DTC_BASEADDRESS", tmpgviStart);
            tags.Add("DTC_VECADDRESS", tmpgviVectorTable);
            return tags;
        }

        /// <summary>
        /// Set linker section information for node Building in the GUI.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // Fetches or creates the DTCSenctions options block; the key is set while the macro is
            // in use and removed otherwise, and its value is written in decimal, unlike the hex
            // tags.
            SerializableData options = OptionsService.GetOptions(this.RelatedProject).GetData("DTCSenctions", new SerializableData(true));
            if (InUse)
            {
                options.SetData(".dma_vectortable", ((int)TextBoxManager.GetTextBoxInfo(txtBaseAddress).ValidValue).ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                options.RemoveData(".dma_vectortable");
            }
        }

        /// <summary>
        /// Invoke when node Base Address is regenerated.
        /// </summary>
        /// <param name="globalvars">global variables</param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // Rebuilds the message strings, then re-runs range checking on the current text so its
            // error state matches the range.
            SetRangeString();
            TextBoxManager.RangeChecker.RefreshTextValue(txtBaseAddress, false);
        }

        //Set the string used for configure value range.
        private void SetRangeString()
        {
            // Uses the same rounding as InitilizeByChannelCore; the two must stay identical, or
            // the messages would show a bound different from the one enforced.
            int j = ((iMaxRAMAddress - 0x2C0) % 0x400);
            range_min = "0x" + iMinRAMAddress.ToString("x8", CultureService.Service.InvariantCulture);
            if (j != 0)
            {
                range_max = "0x" + (iMaxRAMAddress - 0x2C0 - j).ToString("x8", CultureService.Service.InvariantCulture);
            }
            else
            {
                range_max = "0x" + (iMaxRAMAddress - 0x2C0).ToString("x8", CultureService.Service.InvariantCulture);
            }
        }

        //Setting message for error of textbox.
        public bool HandleTextBoxError(TextBoxErrorInfo errorinfo)
        {
            bool sp = false;
            // Only format errors on this box are handled here; the method returns true for that
            // case and false for every other error.
            if (errorinfo.TextBox == this.txtBaseAddress && errorinfo.ErrorType.Equals(NumberErrorType.Format))
            {
                // The error is cleared first; a value that is not a multiple of 0x400, such as
                // 0x20000100 (remainder 0x100), is then marked red, with the info label's text
                // minus its first character as the message.
                double i = TextBoxManager.GetTextBoxInfo(txtBaseAddress).ValidValue;
                this.txtBaseAddress.ForeColor = Color.Black;
                this.ErrorProviderManager.SetError(txtBaseAddress, "");
                if (sp)
                {
                    this.txtBaseAddress.ForeColor = Color.Red;
                    this.ErrorProviderManager.SetError(txtBaseAddress, ErrorMessageService.GetErrorMessage("ValidRange", new string[] { range_min, range_max }, false));
                }
                else if (i % 0x400 != 0)
                {
                    this.txtBaseAddress.ForeColor = Color.Red;
                    this.ErrorProviderManager.SetError(txtBaseAddress, lblinfo.Text.Substring(1));
                }
                return true;
            }
            return false;
        }

        //for ICustomTextBoxChecker
        public string GetMessage(string defaultmsg, TextBoxMessageType msgtype, TextBoxErrorInfo errorinfo)
        {
            // Error messages are suppressed while the box is disabled.
            if (msgtype == TextBoxMessageType.ErrorMessage && !errorinfo.TextBox.Enabled) return string.Empty;
            if (msgtype == TextBoxMessageType.ErrorMessage)
            {
                // An Invalid error gets the range message; other error types fall through to null.
                if (errorinfo.ErrorType.Equals(NumberErrorType.Invalid))
                {
                    return ErrorMessageService.GetErrorMessage("ValidRange", new string[] { range_min, range_max }, false);
                }
            }
            else
            {
                // Any message type other than an error gets the range text with the info label's
                // text appended.
                return ErrorMessageService.GetErrorMessage("ValidRange", new string[] { range_min, range_max }, true) + lblinfo.Text;
            }
            return null;
        }
    }

}
