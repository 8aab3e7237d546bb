/*
 * Validates function-name input in registered WinForms TextBoxes and reports problems through the
 * containing macro. AddFunctionTextBox records a box under its Name, seeds its last error as
 * NoError and hooks DoubleClick, TextChanged and EnabledChanged. Each handler checks the text with
 * FunctionStringChecker and passes the result to HandleFunctionTextBoxError. That method first
 * offers the result to the container when it implements ICustomTextBoxChecker; otherwise it
 * colours the text, sets the error-provider marker and may send a message. TextChanged compares
 * each new result with the one kept in lasterrorinfos, so a message goes out only when a box turns
 * from valid to invalid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxFunctionChecker : TextBoxChecker
    {
        /// <summary>
        /// Watched boxes keyed by Name, not by instance: a later box registered under the same Name
        /// replaces the earlier entry, and CheckFunctionValid treats any box carrying a registered
        /// Name as watched.
        /// </summary>
        private Dictionary<string, TextBox> textboxinfomap = new Dictionary<string, TextBox>();
        /// <summary>
        /// Last check result per TextBox instance, read by TextChanged to decide whether to send a
        /// message; boxes missing from it count as NoError through GetTextBoxFunctionError.
        /// </summary>
        Dictionary<TextBox, FunctionErrorType> lasterrorinfos = new Dictionary<TextBox, FunctionErrorType>();

        public TextBoxFunctionChecker(TextBoxComponent componet)
            : base(componet)
        {
        }

        /// <summary>
        /// 初始化TextBox插件
        /// </summary>
        /// <param name="tb"></param>
        public override void Initialize(TextBox tb)
        {
            base.Initialize(tb);
        }

        public void AddFunctionTextBox(TextBox txtb)
        {
            // Caps input at 25 characters on every registration, including a box added again.
            txtb.MaxLength = 25;
            // An existing entry keeps its stored result, so re-adding a box does not reset the
            // valid-to-invalid transition that TextChanged tracks.
            if (!lasterrorinfos.ContainsKey(txtb))
            {
                lasterrorinfos.Add(txtb, FunctionErrorType.NoError);
            }
            if (textboxinfomap.ContainsKey(txtb.Name))
            {
                textboxinfomap[txtb.Name] = txtb;
            }
            else
            {
                textboxinfomap.Add(txtb.Name, txtb);
            }

            // Events are hooked after both maps are filled, so a handler fired by a later edit
            // finds the box registered.
            AddFunctionTextBoxEvent(txtb);
        }

        public void RemoveRangeTextBox(TextBox txtb)
        {
            // Only a box whose Name is registered is unhooked and dropped from the Name map; its
            // entry in lasterrorinfos stays.
            if (textboxinfomap.ContainsKey(txtb.Name))
            {
                RemoveFunctionTextBoxEvent(txtb);
                textboxinfomap.Remove(txtb.Name);
            }
        }

        private void AddFunctionTextBoxEvent(TextBox txtb)
        {
            // Each handler is removed before being added, so calling AddFunctionTextBox twice for
            // the same box leaves one subscription per event; removing a handler that is not
            // attached does nothing.
            txtb.DoubleClick -= new EventHandler(FunctionTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(FunctionTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(FunctionTextBox_EnabledChanged);
            txtb.DoubleClick += new EventHandler(FunctionTextBox_DoubleClick);
            txtb.TextChanged += new EventHandler(FunctionTextBox_TextChanged);
            txtb.EnabledChanged += new EventHandler(FunctionTextBox_EnabledChanged);
        }

        /// <summary>
        /// 不再监视每一TextBox
        /// </summary>
        /// <param name="txtb"></param>
        public void RemoveFunctionTextBoxEvent(TextBox txtb)
        {
            txtb.DoubleClick -= new EventHandler(FunctionTextBox_DoubleClick);
            txtb.TextChanged -= new EventHandler(FunctionTextBox_TextChanged);
            txtb.EnabledChanged -= new EventHandler(FunctionTextBox_EnabledChanged);
        }

        /// <summary>
        /// 获取容器接口
        /// </summary>
        private ICustomTextBoxChecker CustomChecker
        {
            get
            {
                // Null when there is no container macro or it does not implement
                // ICustomTextBoxChecker; every caller checks for null and then keeps the default
                // messages.
                return ContainerMacro as ICustomTextBoxChecker;
            }
        }

        /// <summary>
        /// TextBox DoubleClick事件响应
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">事件参数</param>
        public void FunctionTextBox_DoubleClick(object sender, EventArgs e)
        {
            // Sends the function-name hint on every double-click, whatever the current text; a
            // custom checker can reword it or, by clearing CanOutput, suppress it.
            TextBox textbox = sender as TextBox;

            if (ContainerMacro != null)
            {
                string message = ErrorMessageService.GetErrorMessage("InvalidFunctionName", true);
                if (CustomChecker != null)
                {
                    TextBoxErrorInfo tbinfo = new TextBoxErrorInfo();
                    tbinfo.TextBox = textbox;
                    // The current check result is passed so a custom checker can word the hint
                    // according to the error.
                    tbinfo.ErrorType = FunctionStringChecker.CheckFunctionValid(textbox.Text);
                    tbinfo.ErrorDisplayControl = this.TextBoxComponent.GetErrorDisplayControl(textbox);
                    // Falls back to the TextBox itself when the component names no separate
                    // control to carry the error marker; every handler uses the same fallback.
                    if (tbinfo.ErrorDisplayControl == null && textbox != null) 
                    {
                        tbinfo.ErrorDisplayControl = textbox;
                    }
                    
                    tbinfo.CanOutput = true;

                    //检查消息提示
                    string mess = this.CustomChecker.GetMessage(message, TextBoxMessageType.DoubleClickMessage, tbinfo);
                    // CanOutput was set to true just above, so this return happens only when
                    // GetMessage cleared it.
                    if (!tbinfo.CanOutput) { return; }
                    // A null or empty replacement keeps the default message.
                    if (!string.IsNullOrEmpty(mess))
                    {
                        message = mess;
                    }
                }

                MessageAttachData messageData = new MessageAttachData();
                // The "errorcontrol" entry tells the container which control the message concerns.
                messageData.Add("errorcontrol", textbox);
                ContainerMacro.SendMessage(message, messageData);
            }
        }

        /// <summary>
        /// TextBox的Enable属性改变事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FunctionTextBox_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            // Disabling a box clears its marker by passing a null message with
            // ErrorProviderType.TextRange, the same type the range checker uses.
            if (!textbox.Enabled)
            {
                if (ContainerMacro != null)
                {
                    Control ctl = this.TextBoxComponent.GetErrorDisplayControl(textbox);
                    if (ctl == null) 
                    {
                        ctl = textbox;
                    }
                    ContainerMacro.ErrorProviderManager.SetError(ctl, null, ErrorProviderType.TextRange);
                }
            }
            else
            {
                // Re-enabling re-checks the text and restores colour and marker with output false,
                // so no message is sent.
                FunctionErrorType nit = CheckFunctionValid(textbox);
                HandleFunctionTextBoxError(textbox, nit, false);
                
            }
        }

        /// <summary>
        /// 重新检查TextBox的输入值并显示结果
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="output"></param>
        public void Refresh(TextBox txt, bool output)
        {
            // Re-checks on demand; output decides whether an error may also send a message to the
            // container.
            FunctionErrorType nit = CheckFunctionValid(txt);
            HandleFunctionTextBoxError(txt, nit, output);
        }

        private void HandleFunctionTextBoxError(TextBox txt, FunctionErrorType errortype, bool output)
        {
            // info is created only when a custom checker exists, which is also the only case in
            // which GetMessage is called below.
            TextBoxErrorInfo info = null;

                Control control = this.TextBoxComponent.GetErrorDisplayControl(txt);
                if (control == null && txt != null)
                {
                    control = txt;
                }

            //检验错误，并决定客户是否已经处理
            string message = string.Empty;
            string messageParameter = string.Empty;
            bool canhandle = false;
            if (CustomChecker != null)
            {
                info = new TextBoxErrorInfo();
                info.TextBox = txt;
                info.ErrorType = errortype;
                info.ErrorDisplayControl = control;
                info.CanOutput = output;

                // A true result means the custom checker handled the error itself, and nothing
                // below runs: colour, marker and message are all left to it.
                canhandle = CustomChecker.HandleTextBoxError(info);
                //如果客户端将错误状态重置，则按客户端逻辑处理
                errortype = typeof(FunctionErrorType).IsInstanceOfType(info.ErrorType) ? (FunctionErrorType)(info.ErrorType) : errortype;
                // The custom checker may also move the marker to another control and switch output
                // on or off.
                control = info.ErrorDisplayControl;
                output = info.CanOutput;
            }

            if (!canhandle)
            {
                // NoError leaves both messages empty, so SetError below clears the marker and
                // nothing is sent; any other error turns the text red and loads two variants of
                // the InvalidFunctionName message, one for the marker and one for the container.
                switch (errortype)
                {
                    case FunctionErrorType.NoError:
                        txt.ForeColor = System.Drawing.Color.Black;
                        break;
                    default:
                        txt.ForeColor = System.Drawing.Color.Red;
                        message = ErrorMessageService.GetErrorMessage("InvalidFunctionName", false);
                        messageParameter = ErrorMessageService.GetErrorMessage("InvalidFunctionName", true);
                        break;
                }
                
                if (ContainerMacro != null)
                {
                    if (CustomChecker != null)
                    {                 
                        //检查消息提示
                        string mess = CustomChecker.GetMessage(message, TextBoxMessageType.DoubleClickMessage, info);
                        if (!string.IsNullOrEmpty(mess))
                        {
                            message = mess;
                        }
                    }

                    ContainerMacro.ErrorProviderManager.SetError(control, message, ErrorProviderType.TextRange);
                    // A message goes out only when output is true and an error produced a message,
                    // so a valid box never sends one.
                    if (output && !string.IsNullOrEmpty(message))
                    {
                        MessageAttachData messageData = new MessageAttachData();
                        messageData.Add("errorcontrol", control);
                        // Sends messageParameter, the variant loaded with true, while the marker
                        // shows message.
                        ContainerMacro.SendMessage(messageParameter, messageData);
                    }
                }
            }
        }

        public override string GetCustomMessage(TextBox txt, TextBoxMessageType msgtype)
        {
            string message = string.Empty;
            // An unregistered Name yields an empty string.
            if (textboxinfomap.ContainsKey(txt.Name))
            {
                FunctionErrorType type = this.CheckFunctionValid(txt);
                // Only NotValidFormation produces a message; NoError and any other result return
                // an empty string.
                if (type == FunctionErrorType.NotValidFormation)
                {
                    message = ErrorMessageService.GetErrorMessage("InvalidFunctionName", true);
                    if (CustomChecker != null)
                    {
                        TextBoxErrorInfo tmpinfo = new TextBoxErrorInfo();
                        tmpinfo.TextBox = txt;
                        tmpinfo.ErrorType = type;

                        Control control = this.TextBoxComponent.GetErrorDisplayControl(txt);
                        if (control == null && txt != null)
                        {
                            control = txt;
                        }

                        tmpinfo.ErrorDisplayControl = control;
                        tmpinfo.CanOutput = true;
                        //检查消息提示
                        string mess = CustomChecker.GetMessage(message, msgtype, tmpinfo);
                        if (!string.IsNullOrEmpty(mess))
                        {
                            message = mess;
                        }
                    }
              }
        }

            return message;
        }

        /// <summary>
        /// TextBox TextChanged事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FunctionTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;

            // A box that cannot take focus, such as a hidden or disabled one, is skipped entirely:
            // no check, no stored result and no change of colour or marker.
            if (textbox.CanSelect == false) 
            {
            return; 
            
            }
            
            // The previous result must be read before lasterrorinfos is overwritten below. If a
            // box was NoError and is now NotValidFormation, output is true and one message is
            // sent; on the next failing edit the stored value is already NotValidFormation, so
            // only colour and marker are refreshed.
            FunctionErrorType orgError = GetTextBoxFunctionError(textbox);
            //检查输入值合法性
            FunctionErrorType errortype = CheckFunctionValid(textbox);

            //保存错误信息
            if (lasterrorinfos.ContainsKey(textbox))
            {
                // Only boxes seeded by AddFunctionTextBox have their result saved; any other box
                // keeps reporting NoError as its previous result.
                lasterrorinfos[textbox] = errortype;
            }

            //显示控制器输出结果
            HandleFunctionTextBoxError(textbox, errortype, orgError == FunctionErrorType.NoError && errortype == FunctionErrorType.NotValidFormation);


        }

        public FunctionErrorType GetTextBoxFunctionError(TextBox tb)
        {
            if (lasterrorinfos.ContainsKey(tb))
            {
                return lasterrorinfos[tb];
            }

            // Unknown boxes count as valid, so their first failing edit can send a message.
            return FunctionErrorType.NoError;
        }
        

        /// <summary>
        /// 检查函数名合法性
        /// </summary>
        /// <param name="txt"></param>
        public FunctionErrorType CheckFunctionValid(TextBox txt)
        {
            //检查是否属于被监视的文本框
            if (textboxinfomap.ContainsKey(txt.Name))
            {
                // Checks the text of txt itself; the entry registered under this Name only marks
                // the Name as watched.
                TextBox trbase = textboxinfomap[txt.Name];
                if (trbase != null)
                {
                    return FunctionStringChecker.CheckFunctionValid(txt.Text);
                }
            }

            // A box whose Name is not registered is always reported valid.
            return FunctionErrorType.NoError;
        }
    }
}
