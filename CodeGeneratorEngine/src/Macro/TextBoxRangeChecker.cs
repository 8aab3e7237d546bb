/*
 * Checks that numeric input in registered WinForms TextBoxes is an int or a double within a
 * per-box range, and reports problems through the containing macro. Each box maps to a
 * TextBoxRangeInfo holding Min, Max and RangeType; CheckTextRangeValid writes ErrorType and
 * ValidValue back into it, and the handlers read those fields later. DoubleClick shows the allowed
 * range, while TextChanged and EnabledChanged re-check the text and pass the result to
 * HandleRangeTextBoxError. That method lets a container implementing ICustomTextBoxChecker take
 * over, and otherwise sets the text colour, the error-provider marker and an optional message. A
 * static overload checks a plain string against a range info with no TextBox involved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxRangeChecker : TextBoxChecker
    {
        public ReadOnlyCollection<WrapTxtBoxInfo> TextBoxInfos
        {
            get 
            {
                // Builds a new list on each get, pairing each watched box with its range info, and
                // wraps it read-only; boxes added or removed later do not change a list already
                // returned.
                List<WrapTxtBoxInfo> destlist = new List<WrapTxtBoxInfo>();
                foreach (TextBox t in textboxinfomap.Keys)
                {
                    destlist.Add(new WrapTxtBoxInfo(t, textboxinfomap[t]));
                }
                return new ReadOnlyCollection<WrapTxtBoxInfo>(destlist); 
            }
        }

        /// <summary>
        /// 获取容器接口
        /// </summary>
        private ICustomTextBoxChecker CustomChecker
        {
            get
            {
                return ContainerMacro as ICustomTextBoxChecker;
            }
        }

        public TextBoxRangeChecker(TextBoxComponent componet)
            : base(componet)
        {
        }

        /// <summary>
        /// Keyed by TextBox instance, unlike the function checker, which keys by Name; each value
        /// is the range info whose ErrorType and ValidValue every check overwrites.
        /// </summary>
        private Dictionary<TextBox, TextBoxRangeInfo> textboxinfomap = new Dictionary<TextBox, TextBoxRangeInfo>();


        /// <summary>
        /// 初始化TextBox插件
        /// </summary>
        /// <param name="tb"></param>
        public override void Initialize(TextBox tb)
        {
            base.Initialize(tb);
        }

        /// <summary>
        /// 添加监视的TextBox
        /// </summary>
        /// <param name="txtb"></param>
        public void AddRangeTxtBox(TextBox txtb, TextBoxRangeInfo mtr)
        {
            // Caps input at 25 characters on every registration.
            txtb.MaxLength = 25;

            //add to mapping table
            if (textboxinfomap.ContainsKey(txtb))
            {
                // Re-adding a box replaces its range info, so the stored ErrorType and ValidValue
                // of the old entry are no longer used.
                textboxinfomap[txtb] = mtr;
            }
            else
            {
                textboxinfomap.Add(txtb, mtr);
            }

            AddRangeTxtBoxEvent(txtb);
        }

        /// <summary>
        /// 不再监视每一TextBox
        /// </summary>
        /// <param name="txtb"></param>
        public void RemoveRangeTextBox(TextBox txtb)
        {
            // Only a watched box is unhooked and dropped.
            if (textboxinfomap.ContainsKey(txtb))
            {
                RemoveRangeTxtBoxEvent(txtb);
                textboxinfomap.Remove(txtb);
            }
        }

        private void AddRangeTxtBoxEvent(TextBox txtb)
        {
            // Removing each handler first keeps a single subscription per event when
            // AddRangeTxtBox is called again for the same box; removing an unattached handler does
            // nothing.
            txtb.DoubleClick -= new EventHandler(RangeTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(RangeTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(RangeTextBox_EnabledChanged);
            txtb.DoubleClick += new EventHandler(RangeTextBox_DoubleClick);
            txtb.TextChanged += new EventHandler(RangeTextBox_TextChanged);
            txtb.EnabledChanged += new EventHandler(RangeTextBox_EnabledChanged);
        }

        /// <summary>
        /// 不再监视每一TextBox
        /// </summary>
        /// <param name="txtb"></param>
        public void RemoveRangeTxtBoxEvent(TextBox txtb)
        {
            txtb.DoubleClick -= new EventHandler(RangeTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(RangeTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(RangeTextBox_EnabledChanged);
        }

        #region event define
        /// <summary>
        /// TextBox DoubleClick事件响应
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">事件参数</param>
        public void RangeTextBox_DoubleClick(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;

            if (ContainerMacro != null)
            {
                // create is false, so double-clicking an unwatched box adds no entry and sends
                // nothing.
                TextBoxRangeInfo info = GetTextBoxInfo(textbox, false);
                if (info != null)
                {
                    // "0.##########" prints up to ten decimals without trailing zeros, and the
                    // invariant culture uses a period: Min 0 and Max 2.5 become "0" and "2.5".
                    string generalMessage = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { info.Min.ToString("0.##########", CultureService.Service.InvariantCulture), info.Max.ToString("0.##########", CultureService.Service.InvariantCulture) }, true);

                    if (CustomChecker != null)
                    {
                        TextBoxErrorInfo tbinfo = new TextBoxErrorInfo();
                        tbinfo.TextBox = textbox;
                        // Passes the stored result of the last check, not a fresh one, with the
                        // range info itself as Data.
                        tbinfo.ErrorType = info.ErrorType;
                        tbinfo.Data = info;
                        tbinfo.ErrorDisplayControl = this.TextBoxComponent.GetErrorDisplayControl(textbox);
                        if (tbinfo.ErrorDisplayControl == null && textbox != null)
                        {
                            tbinfo.ErrorDisplayControl = textbox;
                        }

                        tbinfo.CanOutput = true;

                        //检查消息提示
                        string mess = this.CustomChecker.GetMessage(generalMessage, TextBoxMessageType.DoubleClickMessage, tbinfo);
                        // CanOutput was set to true just above, so this return happens only when
                        // GetMessage cleared it.
                        if (!tbinfo.CanOutput) { return; }
                        if (!string.IsNullOrEmpty(mess))
                        {
                            generalMessage = mess;
                        }
                    }

                    MessageAttachData messageData = new MessageAttachData();
                    messageData.Add("errorcontrol", textbox);
                    ContainerMacro.SendMessage(generalMessage, messageData);
                }
            }
        }

        /// <summary>
        /// TextBox的Enable属性改变事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RangeTextBox_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            // Disabling clears the marker with a null message under ErrorProviderType.TextRange.
            if (!textbox.Enabled)
            {
                if (ContainerMacro != null)
                {
                    Control ctl = this.TextBoxComponent.GetErrorDisplayControl(textbox);
                    if (ctl == null) { ctl = textbox; }

                    ContainerMacro.ErrorProviderManager.SetError(ctl, null, ErrorProviderType.TextRange);
                }
            }
            else
            {
                // Re-enabling re-checks the text and restores colour and marker with output false,
                // so no message is sent.
                NumberErrorType nit = CheckTextRangeValid(textbox);
                HandleRangeTextBoxError(textbox, nit, false);
            }
        }

        /// <summary>
        /// 重新检查TextBox的输入值并显示结果
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="output"></param>
        public void RefreshTextValue(TextBox txt, bool output)
        {
            // output decides whether an error may also send a message to the container.
            NumberErrorType nit = CheckTextRangeValid(txt);
            HandleRangeTextBoxError(txt, nit, output);
        }

        private void HandleRangeTextBoxError(TextBox txt, NumberErrorType errortype, bool output)
        {
            bool canhandle = false;
            // info is created only when a custom checker exists, which is also the only case in
            // which GetMessage receives it below.
            TextBoxErrorInfo info = null;

                Control control = this.TextBoxComponent.GetErrorDisplayControl(txt);
                if (control == null && txt != null)
                {
                    control = txt;
                }

            //检验错误，并决定客户是否已经处理
            if (CustomChecker != null)
            {
                info = new TextBoxErrorInfo();
                info.TextBox = txt;
                info.ErrorType = errortype;
                // GetTextBoxInfo with create true adds a default 0 to 100 entry for a box that is
                // not yet watched.
                info.Data = GetTextBoxInfo(txt);
                info.ErrorDisplayControl = control;
                info.CanOutput = output;


                // A true result means the custom checker handled the error itself, and nothing
                // below runs.
                canhandle = CustomChecker.HandleTextBoxError(info);
                //如果客户端将错误状态重置，则按客户端逻辑处理
                errortype = typeof(NumberErrorType).IsInstanceOfType(info.ErrorType) ? (NumberErrorType)(info.ErrorType) : errortype;


                // The custom checker may also move the marker to another control and switch output
                // on or off.
                control = info.ErrorDisplayControl;
                output = info.CanOutput;
            }

            if (!canhandle)
            {
                string generalMessage = string.Empty;
                string messageParameter = string.Empty;
                // NoError leaves both messages empty, so the marker is cleared and no message is
                // sent.
                switch (errortype)
                {
                    case NumberErrorType.NoError:
                        txt.ForeColor = System.Drawing.Color.Black;
                        break;
                    default:
                        txt.ForeColor = System.Drawing.Color.Red;

                        // The container message is a template with "xxx" and "yyy" placeholders,
                        // filled with Min and Max in the UI culture: Min 1 and Max 10 give "1" and
                        // "10". Without range info the placeholders stay as they are.
                        messageParameter = ErrorMessageService.GetErrorMessage("ValidRange", true);
                        TextBoxRangeInfo textboxinfo = GetTextBoxInfo(txt, false);
                        if (textboxinfo != null)
                        {
                            messageParameter = messageParameter.Replace("xxx", textboxinfo.Min.ToString("0.##########", CultureService.Service.CurrentUICulture))
                                .Replace("yyy", textboxinfo.Max.ToString("0.##########", CultureService.Service.CurrentUICulture));
                        }

                        // The marker text depends on the kind of error: NotDouble and NotInt get
                        // general notices, NotInRange gets the ValidRange text with both bounds
                        // filled in, and any other error leaves it empty.
                        if (errortype == NumberErrorType.NotDouble)
                        {
                            generalMessage = GeneralMessageService.GetGeneralMessage("TextNotifyDOUBLE");
                        }
                        else if (errortype == NumberErrorType.NotInt)
                        {
                            generalMessage = GeneralMessageService.GetGeneralMessage("TextNotifyINT");
                        }
                        else if (errortype == NumberErrorType.NotInRange)
                        {
                            generalMessage = ErrorMessageService.GetErrorMessage("ValidRange",
                                new string[] { textboxinfo.Min.ToString("0.##########", CultureService.Service.CurrentUICulture),
                                    textboxinfo.Max.ToString("0.##########",
                                    CultureService.Service.CurrentUICulture) }, false);
                        }

                        break;
                }

                if (ContainerMacro != null)
                {
                    // Only a non-empty marker text is customised; a null return keeps it, while an
                    // empty string replaces it.
                    if (CustomChecker != null && !string.IsNullOrEmpty(generalMessage))
                    {
                        string nmsg = CustomChecker.GetMessage(generalMessage, TextBoxMessageType.ErrorProviderMessage, info);
                        if (nmsg != null)
                        {
                            generalMessage = nmsg;
                        }
                    }

                    // The marker gets generalMessage, which is empty for NoError.
                    ContainerMacro.ErrorProviderManager.SetError(control, generalMessage, ErrorProviderType.TextRange);
                    // A message is sent only when output is true and an error filled
                    // messageParameter; a custom checker may reword it as a TextChangeMessage
                    // first.
                    if (output)
                    {
                        if (!string.IsNullOrEmpty(messageParameter))
                        {
                            MessageAttachData messageData = new MessageAttachData();
                            messageData.Add("errorcontrol", control);

                            if (CustomChecker != null && info != null)
                            {
                                messageParameter = CustomChecker.GetMessage(messageParameter, TextBoxMessageType.TextChangeMessage, info);
                            }

                            ContainerMacro.SendMessage(messageParameter, messageData);
                        }
                    }
                }
            }
        }

        public void RangeTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            // Boxes that cannot take focus, such as hidden or disabled ones, take the new value
            // (e.g. one restored on a hidden tab) without a message; a hidden enabled box's marker
            // follows the value, a disabled box keeps none (see RangeTextBox_EnabledChanged).
            if (textbox.CanSelect == false)
            {
                if (textbox.Enabled)
                {
                    RefreshTextValue(textbox, false);
                }
                else
                {
                    // Only the stored ErrorType and ValidValue are updated; colour and marker stay
                    // as they are.
                    CheckTextRangeValid(textbox);
                }
                return;
            }

            // Unwatched boxes are ignored.
            if (textboxinfomap.ContainsKey(textbox))
            {
                //backend check if input valid
                bool output = textboxinfomap[textbox].ErrorType == NumberErrorType.NoError;
                // output was read from the stored ErrorType before this call overwrites it. A box
                // whose last result was NoError and whose new text fails therefore sends one
                // message, and further failing edits only refresh colour and marker.
                NumberErrorType errortype = CheckTextRangeValid(textbox);

                //show result in GUI
                HandleRangeTextBoxError(textbox, errortype, output);
            }
        }

        #endregion


        /// <summary>
        /// 获取相应的TextBox信息
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        public TextBoxRangeInfo GetTextBoxInfo(TextBox tb)
        {
            // This overload creates a default entry when the box is missing.
            return GetTextBoxInfo(tb, true);
        }

        /// <summary>
        /// 获取相应的TextBox信息
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        public TextBoxRangeInfo GetTextBoxInfo(TextBox tb, bool create)
        {
            // With create true a missing box gets a default range of 0 to 100; with false the
            // method returns null for it.
            if (!textboxinfomap.ContainsKey(tb) & create)
            {
                textboxinfomap.Add(tb, new TextBoxRangeInfo(0, 100));
            }

            if (textboxinfomap.ContainsKey(tb))
            {
                return textboxinfomap[tb];
            }

            return null;
        }

        /// <summary>
        /// 检查Range合法性
        /// </summary>
        /// <param name="txt"></param>
        public NumberErrorType CheckTextRangeValid(TextBox txt)
        {
            //检查是否属于被监视的文本框
            if (textboxinfomap.ContainsKey(txt))
            {
                TextBoxRangeInfo trbase = textboxinfomap[txt];
                if (trbase != null)
                {
                    // Min and Max are cast to int, which drops any fraction, so Max 9.9 allows
                    // values up to 9; ValidValue takes the out value even when the check fails.
                    if (trbase.RangeType == RangeType.Int)
                    {
                        int result = -1;
                        trbase.ErrorType = NumberStringChecker.CheckIntValid(txt.Text.Trim(), out result, (int)(trbase.Min), (int)(trbase.Max));
                        trbase.ValidValue = result;
                    }
                    else if (trbase.RangeType == RangeType.Double)
                    {
                        // Text that passes the int check is re-formatted in NumberCulture and
                        // checked as a double within the range, so "5" is checked as "5". Text
                        // that the int check rejects is checked as a double directly, as typed.
                        int int_value;
                        //只要是小数点就会被当成没有合法；
                        trbase.ErrorType = Utility.NumberStringChecker.CheckIntValid(txt.Text.Trim(), out int_value);
                        double result = -1;
                        if (trbase.ErrorType == NumberErrorType.NoError)
                        {
                            trbase.ErrorType = NumberStringChecker.CheckDoubleValid(int_value.ToString(CultureService.Service.NumberCulture), out result, trbase.Min, trbase.Max);
                        }
                        else
                        {
                            trbase.ErrorType = Utility.NumberStringChecker.CheckDoubleValid(txt.Text.Trim(), out result, trbase.Min, trbase.Max);
                        }

                        trbase.ValidValue = result;
                    }


                    // Returns the value just stored, so ErrorType and ValidValue stay consistent
                    // for later reads such as RangeTextBox_TextChanged.
                    return trbase.ErrorType;
                }
            }

            // Unwatched boxes, and boxes with null range info, count as valid.
            return NumberErrorType.NoError;
        }

        public override string GetCustomMessage(TextBox txt, TextBoxMessageType msgtype)
        {
            string message = string.Empty;
            if (textboxinfomap.ContainsKey(txt))
            {
                TextBoxRangeInfo info = textboxinfomap[txt];
                // Unlike the function checker, this returns the range hint for any watched box,
                // whatever its current error.
                message = ErrorMessageService.GetErrorMessage("ValidRange",
                    new string[] { info.Min.ToString("0.##########", CultureService.Service.InvariantCulture),
                                info.Max.ToString("0.##########",
                                CultureService.Service.InvariantCulture) }, true);

                if (CustomChecker != null)
                {
                    TextBoxErrorInfo tmpinfo = null;
                    Control control = this.TextBoxComponent.GetErrorDisplayControl(txt);
                    if (control == null)
                    {
                    }

                    // The TextBox itself is reported as the display control, and Data is the same
                    // entry as info because the box is already watched.
                    tmpinfo = new TextBoxErrorInfo();
                    tmpinfo.TextBox = txt;
                    tmpinfo.ErrorType = info.ErrorType;
                    tmpinfo.Data = GetTextBoxInfo(txt);
                    tmpinfo.ErrorDisplayControl = txt;
                    tmpinfo.CanOutput = true;

                    //检查消息提示
                    string mess = CustomChecker.GetMessage(message, msgtype, tmpinfo);
                    if (!string.IsNullOrEmpty(mess))
                    {
                        message = mess;
                    }
                }
            }

            return message;
        }

        /// <summary>
        /// 检查Range合法性
        /// </summary>
        /// <param name="text"></param>
        /// <param name="trbase"></param>
        public static NumberErrorType CheckTextRangeValid(string text, TextBoxRangeInfo trbase)
        {
            if (trbase != null)
            {
                if (trbase.RangeType == RangeType.Int)
                {
                    Int64 int64_value = -1;
                    // Uses Int64 checks and casts, so bounds beyond the int range work here;
                    // ValidValue is set only on success and otherwise keeps its previous value.
                    trbase.ErrorType = NumberStringChecker.CheckInt64Valid(text.Trim(), out int64_value, (Int64)(trbase.Min), (Int64)(trbase.Max));
                    if (trbase.ErrorType == NumberErrorType.NoError)
                    {
                        trbase.ValidValue = int64_value;
                    }
                }
                else if (trbase.RangeType == RangeType.Double)
                {
                    Int64 int64_value;
                    //只要是小数点就会被当成没有合法；
                    trbase.ErrorType = Utility.NumberStringChecker.CheckInt64Valid(text.Trim(), out int64_value);
                    double result = -1;
                    if (trbase.ErrorType == NumberErrorType.NoError)
                    {
                        trbase.ErrorType = NumberStringChecker.CheckDoubleValid(int64_value.ToString(CultureService.Service.NumberCulture), out result, trbase.Min, trbase.Max);
                    }
                    else
                    {
                        trbase.ErrorType = Utility.NumberStringChecker.CheckDoubleValid(text.Trim(), out result, trbase.Min, trbase.Max);
                    }

                    trbase.ValidValue = result;
                }

                return trbase.ErrorType;
            }

            // Null range info is treated as no error.
            return NumberErrorType.NoError;
        }
    }
}
