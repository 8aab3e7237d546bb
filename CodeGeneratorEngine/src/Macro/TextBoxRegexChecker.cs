/*
 * Checks TextBoxes against regular expressions. It keeps one regex info and one last-result entry
 * per box, and reacts to text, enabled-state and double-click events. Results go to the error text
 * shown on the display control (the box or a control mapped to it), the text colour, and messages
 * sent through the container macro. The root macro can take part by implementing
 * ICustomTextBoxChecker: it may replace message text, handle an error entirely, or stop output.
 * TextBoxErrorInfo carries data to and from it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxRegexChecker : TextBoxChecker
    {
        /// <summary>
        /// Per-box regex settings. A box in this map is checked, whether or not its events are
        /// hooked.
        /// </summary>
        private Dictionary<TextBox, TextBoxRegexInfo> textboxinfomap = new Dictionary<TextBox, TextBoxRegexInfo>();
        /// <summary>
        /// Result of the most recent text-change check for each box. TextChanged compares the old
        /// value with the new one to decide whether to send a message.
        /// </summary>
        private Dictionary<TextBox, RegexErrorType> lasterrorinfos = new Dictionary<TextBox, RegexErrorType>();

        #region Constructor

        public TextBoxRegexChecker(TextBoxComponent componet):base(componet)
        {
        }

        #endregion

        #region Public event

        public override void Initialize(TextBox tb)
        {
            base.Initialize(tb);
        }

        /// <summary>
        /// Called from EndInit for boxes whose type is Regex. The info passed in replaces any
        /// earlier one, and the last-error entry is created only the first time, so a repeat call
        /// keeps the previous result.
        /// </summary>
        public void AddRegexTextBox(TextBox txtb, TextBoxRegexInfo info)
        {
            // Every regex box is limited to 25 characters of input, whatever the expression.
            txtb.MaxLength = 25;
            //! lasterrorinfos init
            if (!lasterrorinfos.ContainsKey(txtb))
            {
                lasterrorinfos.Add(txtb, RegexErrorType.NoError);
            }

            if (textboxinfomap.ContainsKey(txtb))
            {
                textboxinfomap[txtb] = info;
            }
            else
            {
                textboxinfomap.Add(txtb, info);
            }

            AddRegexTextBoxEvent(txtb);
        }

        /// <summary>
        /// Unhooks events and drops the regex settings only for registered boxes. The last-error
        /// entry is left in place.
        /// </summary>
        public void RemoveRegexTextBox(TextBox txtb)
        {
            if (textboxinfomap.ContainsKey(txtb))
            {
                RemoveRegexTextBoxEvent(txtb);
                textboxinfomap.Remove(txtb);
            }
        }

        private void AddRegexTextBoxEvent(TextBox txtb)
        {
            //! we must make sure only one delegate of the same instance added to event
            txtb.DoubleClick -= new EventHandler(this.RegexTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(this.RegexTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(this.RegexTextBox_EnabledChanged);

            txtb.DoubleClick += new EventHandler(this.RegexTextBox_DoubleClick);
            txtb.TextChanged += new EventHandler(this.RegexTextBox_TextChanged);
            txtb.EnabledChanged += new EventHandler(this.RegexTextBox_EnabledChanged);
        }

        public void RemoveRegexTextBoxEvent(TextBox txtb)
        {
            txtb.DoubleClick -= new EventHandler(this.RegexTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(this.RegexTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(this.RegexTextBox_EnabledChanged);
        }

        /// <summary>
        /// Non-null only when the root macro implements ICustomTextBoxChecker.
        /// </summary>
        private ICustomTextBoxChecker CustomChecker
        {
            get
            {
                return ContainerMacro as ICustomTextBoxChecker;
            }
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Sends the generic invalid-text message whenever the box is double-clicked, whether or
        /// not the text currently matches. The custom checker can swap the text, or stop the
        /// message by clearing CanOutput.
        /// </summary>
        public void RegexTextBox_DoubleClick(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (ContainerMacro != null)
            {
                string msg = ErrorMessageService.GetErrorMessage("InvalidText", true);
                //! check custom message
                if (CustomChecker != null)
                {
                    TextBoxErrorInfo data = new TextBoxErrorInfo();
                    data.TextBox = txt;
                    data.ErrorType = CheckRegexValid(txt);
                    Control displaycontrol = this.TextBoxComponent.GetErrorDisplayControl(txt);
                    if (displaycontrol == null && txt != null)
                    {
                        displaycontrol = txt;
                    }
                    data.ErrorDisplayControl = displaycontrol;
                    data.CanOutput = true;
                    string tipmsg = CustomChecker.GetMessage(msg, TextBoxMessageType.DoubleClickMessage, data);
                    //! judge output tipmsg or not
                    if (!data.CanOutput)
                    {
                        return;
                    }
                    //! if tipmsg valid
                    if (!string.IsNullOrEmpty(tipmsg))
                    {
                        msg = tipmsg;
                    }
                }
                MessageAttachData attachdata = new MessageAttachData();
                attachdata.Add("errorcontrol", txt);
                ContainerMacro.SendMessage(msg, attachdata);
            }
        }

        /// <summary>
        /// Disabling a box clears its regex error on the display control. Enabling it re-runs the
        /// check, without sending a message.
        /// </summary>
        public void RegexTextBox_EnabledChanged(object sender, EventArgs e)
        {
            TextBox txtb = sender as TextBox;
            if (!txtb.Enabled)
            {
                //! clear the error
                if (ContainerMacro != null)
                {
                    Control errorcontrol = this.TextBoxComponent.GetErrorDisplayControl(txtb);
                    if (errorcontrol == null)
                    {
                        errorcontrol = txtb;
                    }
                    ContainerMacro.ErrorProviderManager.SetError(errorcontrol, null, ErrorProviderType.TextRegex);    
                }
            }
            else
            {
                RegexErrorType contex = CheckRegexValid(txtb);
                HandleRegexTextBoxError(txtb, contex, false);
            }
        }

        /// <summary>
        /// Lets callers re-run the check on demand and decide whether a message may be sent.
        /// </summary>
        public void Refresh(TextBox txt, bool output)
        {
            RegexErrorType contex = CheckRegexValid(txt);
            HandleRegexTextBoxError(txt, contex, output);
        }

        /// <summary>
        /// Creates and stores an empty info for a box that has none, so calling this registers the
        /// box in the map without hooking its events.
        /// </summary>
        public TextBoxRegexInfo GetTextBoxInfo(TextBox tb)
        {
            return GetTextBoxInfo(tb, true);
        }

        /// <summary>
        /// With nocreated false, an unknown box gets a new info that is not stored.
        /// </summary>
        private TextBoxRegexInfo GetTextBoxInfo(TextBox tb, bool nocreated)
        {
            if (nocreated && !textboxinfomap.ContainsKey(tb))
            {
                textboxinfomap.Add(tb, new TextBoxRegexInfo());
            }

            if (textboxinfomap.ContainsKey(tb))
            {
                return textboxinfomap[tb];
            }

            return new TextBoxRegexInfo();
        }

        /// <summary>
        /// The custom checker may handle the error completely, in which case no colour, error text
        /// or message is set here. It may also change the error type (kept only if it is still a
        /// RegexErrorType), the display control and the output flag. Otherwise the box turns red on
        /// error and black when valid, and the display control gets the expression's error info, or
        /// the custom text. A message is sent only when output is allowed and that error info is
        /// not empty.
        /// </summary>
        private void HandleRegexTextBoxError(TextBox txt, RegexErrorType errortype, bool output)
        {
            TextBoxErrorInfo txtinfo = null;
            Control display = this.TextBoxComponent.GetErrorDisplayControl(txt);
            if (display == null && txt != null)
            {
                display = txt;
            }
            string errorinfo = string.Empty;
            string handlemsginfo = string.Empty;
            bool handled = false;
            //! check custom message
            if (CustomChecker != null)
            {
                txtinfo = new TextBoxErrorInfo();
                txtinfo.TextBox = txt;
                txtinfo.ErrorType = errortype;
                txtinfo.ErrorDisplayControl = display;
                txtinfo.CanOutput = output;
                handled = CustomChecker.HandleTextBoxError(txtinfo);
                // A replacement error type of another enum type is ignored, and the original value
                // is kept.
                errortype = (txtinfo.ErrorType is RegexErrorType) ? (RegexErrorType)txtinfo.ErrorType : errortype;
                display = txtinfo.ErrorDisplayControl;
                output = txtinfo.CanOutput;
            }
            //! if not handle nor and output tip
            if (!handled)
            {
                //! highlight the textbox
                if (errortype == RegexErrorType.NoError)
                {
                    //! if no error, set the forecolor to black
                    txt.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    txt.ForeColor = System.Drawing.Color.Red;
                    // Fetching the info creates an entry for an unregistered box.
                    errorinfo = this.GetTextBoxInfo(txt).RegexErrorInfo;
                    handlemsginfo = ErrorMessageService.GetErrorMessage("InvalidText", true);
                }
                if (ContainerMacro != null)
                {
                    if (CustomChecker != null)
                    {
                        string tipmsg = CustomChecker.GetMessage(errorinfo, TextBoxMessageType.DoubleClickMessage, txtinfo);
                        if (!string.IsNullOrEmpty(tipmsg))
                        {
                            errorinfo = tipmsg;
                        }
                    }
                    //! set errorprovider
                    ContainerMacro.ErrorProviderManager.SetError(display, errorinfo, ErrorProviderType.TextRegex);
                    //! sent error msgs
                    if (output && !string.IsNullOrEmpty(errorinfo))
                    {
                        MessageAttachData data = new MessageAttachData();
                        data.Add("errorcontrol", display);
                        // The generic invalid-text message is sent, while the box-specific error
                        // info goes only to the display control.
                        ContainerMacro.SendMessage(handlemsginfo, data);
                    }
                }
            }
        }

        /// <summary>
        /// Built from the RegexError flag stored on the box's info, not from a fresh match of the
        /// current text. Unregistered boxes and boxes whose flag is NoError get an empty string.
        /// </summary>
        public override string GetCustomMessage(TextBox txt, TextBoxMessageType msgtype)
        {
            string msg = string.Empty;

            //! get tb old info
            if (this.textboxinfomap.ContainsKey(txt))
            {
                TextBoxRegexInfo oldrange = this.textboxinfomap[txt];
                RegexErrorType error = oldrange.RegexError;
                if (error != RegexErrorType.NoError)
                {
                    msg = ErrorMessageService.GetErrorMessage("InvalidText", true);
                    //! check custom message
                    if (CustomChecker != null)
                    {
                        TextBoxErrorInfo errorinfo = new TextBoxErrorInfo();
                        errorinfo.TextBox = txt;
                        errorinfo.ErrorType = error;
                        Control dcontrol = this.TextBoxComponent.GetErrorDisplayControl(txt);
                        if (dcontrol == null && txt != null)
                        {
                            dcontrol = txt;
                        }
                        errorinfo.ErrorDisplayControl = dcontrol;
                        // The custom checker also receives the regex info itself, through Data.
                        errorinfo.Data = oldrange;
                        errorinfo.CanOutput = true;
                        string tipmsg = CustomChecker.GetMessage(msg, msgtype, errorinfo);
                        if (!string.IsNullOrEmpty(tipmsg))
                        {
                            msg = tipmsg;
                        }
                    }
                }
            }
            return msg;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Builds a new list on each call, so the map can be changed while a caller walks the
        /// result.
        /// </summary>
        public ReadOnlyCollection<WrapTxtBoxRegexInfo> TextBoxInfos
        {
            get
            {
                List<WrapTxtBoxRegexInfo> infolist = new List<WrapTxtBoxRegexInfo>();
                foreach (TextBox item in textboxinfomap.Keys)
                {
                    infolist.Add(new WrapTxtBoxRegexInfo(item, textboxinfomap[item]));
                }
                return new ReadOnlyCollection<WrapTxtBoxRegexInfo>(infolist);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Disabled or hidden boxes cannot be selected and are skipped. A message may be sent only
        /// on the step from valid to invalid. For example, if "ab" matched and "ab!" does not, the
        /// previous NoError and the new NotValidFormation allow output; the next invalid keystroke
        /// sees a previous NotValidFormation and stays quiet.
        /// </summary>
        public void RegexTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (!txt.CanSelect)
            {
                return;
            }
            RegexErrorType errorcon = GetTextBoxRegexError(txt);
            RegexErrorType context = CheckRegexValid(txt);
            // Only boxes added through AddRegexTextBox have an entry, so results for other boxes
            // are not recorded.
            if (lasterrorinfos.ContainsKey(txt))
            {
                lasterrorinfos[txt] = context;
            }
            this.HandleRegexTextBoxError(txt, context, errorcon != RegexErrorType.NoError || context != RegexErrorType.NotValidFormation ? false : true);
        }

        /// <summary>
        /// Boxes that were never checked report NoError.
        /// </summary>
        public RegexErrorType GetTextBoxRegexError(TextBox tb)
        {
            if (lasterrorinfos.ContainsKey(tb))
            {
                return lasterrorinfos[tb];
            }
            return RegexErrorType.NoError;
        }

        /// <summary>
        /// Unregistered boxes and boxes with a null info count as valid. IsMatch succeeds on a
        /// match anywhere in the text unless the expression is anchored, so "\d+" accepts "a1", and
        /// an empty expression accepts any text. A new Regex is built on every call, and an invalid
        /// pattern throws ArgumentException from the constructor.
        /// </summary>
        public RegexErrorType CheckRegexValid(TextBox txt)
        {
            if (textboxinfomap.ContainsKey(txt))
            {
                TextBoxRegexInfo regex = textboxinfomap[txt];
                if (regex != null)
                {
                    Regex reg = new Regex(regex.RegexExpression);
                    if (!reg.IsMatch(txt.Text))
                    {
                        return RegexErrorType.NotValidFormation;
                    }
                    else
                    {
                        return RegexErrorType.NoError;
                    }
                }
            }
            return RegexErrorType.NoError;
        }

        #endregion
    }

    /// <summary>
    /// Passed to the custom checker and read back afterwards, so changes made by the custom checker
    /// to the type, display control or output flag reach HandleRegexTextBoxError.
    /// </summary>
    public class TextBoxErrorInfo
    {
        private TextBox txt = null;
        /// <summary>
        /// Typed as object so it can hold any checker's error enum. The regex checker only uses it
        /// when it is a RegexErrorType.
        /// </summary>
        private object errortype = null;
        private object data = null;
        /// <summary>
        /// Defaults to false; callers set it before use.
        /// </summary>
        private bool canoutput = false;
        private Control errordisplaycontrol = null;

        #region Public Properties

        public TextBox TextBox
        {
            get
            {
                return txt;
            }
            set
            {
                txt = value;
            }
        }

        public object ErrorType
        {
            get
            {
                return errortype;
            }
            set
            {
                errortype = value;
            }
        }

        public object Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public bool CanOutput
        {
            get
            {
                return canoutput;
            }
            set
            {
                canoutput = value;
            }
        }
        public Control ErrorDisplayControl
        {
            get
            {
                return errordisplaycontrol;
            }
            set
            {
                errordisplaycontrol = value;
            }
        }
        #endregion
    }
}
