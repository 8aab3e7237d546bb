/*
 * Turns engine message pieces into Windows Forms message boxes. Callers build a piece and pass it
 * to SendMessagePiece, which raises SendMessage. The constructor subscribes the class's own
 * handler, which shows a notice or a question box owned by the workbench form and writes the
 * user's choice back onto the piece. Helper methods split a raw message string into an
 * eight-character id and a body, derive a severity from the id's first letter, and map a button
 * set to a default button or result.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class AppliletMessageService : IMessageService
    {
        /// <summary>
        /// Subscribing here means every piece sent through this instance is shown. Any extra
        /// handlers attached to the public event run alongside this one.
        /// </summary>
        public AppliletMessageService()
        {
            this.SendMessage += this.AppliletMessageService_SendMessage;
        }

        /// <summary>
        /// Chooses which button gets the initial focus for a button set. For OKCancel, YesNo and
        /// RetryCancel, Button2 is the Cancel or No button. For AbortRetryIgnore it is Retry.
        /// Unlisted values fall back to Button1.
        /// </summary>
        public MessageBoxDefaultButton GetDefaultButton(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return MessageBoxDefaultButton.Button3;

                case MessageBoxButtons.OKCancel:
                    return MessageBoxDefaultButton.Button2;

                case MessageBoxButtons.AbortRetryIgnore:
                    return MessageBoxDefaultButton.Button2;

                case MessageBoxButtons.YesNoCancel:
                    return MessageBoxDefaultButton.Button1;

                case MessageBoxButtons.YesNo:
                    return MessageBoxDefaultButton.Button2;

                case MessageBoxButtons.RetryCancel:
                    return MessageBoxDefaultButton.Button2;

                default:
                    return MessageBoxDefaultButton.Button1;
            }
        }

        /// <summary>
        /// Gives the result of the first button in each set, for example Yes for YesNoCancel.
        /// Unlisted values give OK.
        /// </summary>
        public DialogResult GetDefaultResult(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                case MessageBoxButtons.OKCancel:
                    return DialogResult.OK;

                case MessageBoxButtons.AbortRetryIgnore:
                    return DialogResult.Abort;

                case MessageBoxButtons.YesNoCancel:
                case MessageBoxButtons.YesNo:
                    return DialogResult.Yes;

                case MessageBoxButtons.RetryCancel:
                    return DialogResult.Retry;

                default:
                    return DialogResult.OK;
            }
        }

        /// <summary>
        /// Maps a button position inside a button set to the result that button would return.
        /// Example: YesNoCancel with Button3 gives Cancel. A position the set does not have falls
        /// back to its first button, so YesNo with Button3 gives Yes.
        /// </summary>
        public DialogResult GetDefaultResult(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return DialogResult.OK;

                case MessageBoxButtons.OKCancel:
                    switch (defaultButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            return DialogResult.OK;

                        case MessageBoxDefaultButton.Button2:
                            return DialogResult.Cancel;

                        default:
                            return DialogResult.OK;
                    }

                case MessageBoxButtons.AbortRetryIgnore:
                    switch (defaultButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            return DialogResult.Abort;

                        case MessageBoxDefaultButton.Button2:
                            return DialogResult.Retry;

                        case MessageBoxDefaultButton.Button3:
                            return DialogResult.Ignore;

                        default:
                            return DialogResult.Abort;
                    }

                case MessageBoxButtons.YesNoCancel:
                    switch (defaultButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            return DialogResult.Yes;

                        case MessageBoxDefaultButton.Button2:
                            return DialogResult.No;

                        case MessageBoxDefaultButton.Button3:
                            return DialogResult.Cancel;

                        default:
                            return DialogResult.Yes;
                    }

                case MessageBoxButtons.YesNo:
                    switch (defaultButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            return DialogResult.Yes;

                        case MessageBoxDefaultButton.Button2:
                            return DialogResult.No;

                        default:
                            return DialogResult.Yes;
                    }

                case MessageBoxButtons.RetryCancel:
                    switch (defaultButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            return DialogResult.Retry;

                        case MessageBoxDefaultButton.Button2:
                            return DialogResult.Cancel;

                        default:
                            return DialogResult.Retry;
                    }

                default:
                    return DialogResult.OK;
            }
        }

        public CoreMessageLevel GetMessageLevel(string messageId)
        {
            if (messageId == null)
            {
                throw new ArgumentNullException(nameof(messageId));
            }

            // An empty id skips the switch and is reported as Info.
            if (messageId.Length > 0)
            {
                char firstChar = messageId[0];
                switch (firstChar)
                {
                    // D, G and H, like any other letter that is not listed, leave the switch and
                    // end at the Info return below.
                    case 'D':
                    case 'G':
                    case 'H':
                        break;

                    case 'C':
                        return CoreMessageLevel.UnRecover;

                    case 'E':
                    case 'F':
                        return CoreMessageLevel.Error;

                    case 'I':
                    case 'M':
                        return CoreMessageLevel.Info;

                    case 'W':
                        return CoreMessageLevel.Warning;
                }
            }

            return CoreMessageLevel.Info;
        }

        /// <summary>
        /// The id is the first eight characters, so the message must not be null. A message of
        /// seven characters or fewer gives an empty id. Example: a ten-character message yields its
        /// first eight characters here and its last two from GetMessageBody.
        /// </summary>
        public string GetMessageId(string message)
        {
            string strMsgID = string.Empty;

            if (message.Length > 7)
            {
                strMsgID = message.Substring(0, 8);
            }

            return strMsgID;
        }

        /// <summary>
        /// Everything after the eighth character is the body. A message of exactly eight characters
        /// is all id, so its body is empty.
        /// </summary>
        public string GetMessageBody(string message)
        {
            string strMsg = string.Empty;

            if (message.Length > 8)
            {
                strMsg = message.Substring(8);
            }

            return strMsg;
        }

        /// <summary>
        /// Sends the piece with no related form.
        /// </summary>
        public void SendMessagePiece(AbstractCoreMessagePieceBase messagePiece)
        {
            this.SendMessagePiece(null, messagePiece);
        }

        public void SendMessagePiece(Form relatedFormMain, AbstractCoreMessagePieceBase messagePiece)
        {
            // The handler runs synchronously. When it returns, a shown question or notice has
            // already stored its MessageResult on the piece, so the caller can read it right after
            // this call.
            if (this.SendMessage != null)
            {
                this.SendMessage(
                    this,
                    new CoreMessageSendEventArgs(
                        relatedFormMain,
                        messagePiece,
                        false));
            }
        }

        public event EventHandler<CoreMessageSendEventArgs> SendMessage;

        /// <summary>
        /// Only Notice and Question pieces are handled. Other piece types are ignored without
        /// showing anything.
        /// </summary>
        private void AppliletMessageService_SendMessage(object sender, CoreMessageSendEventArgs args)
        {
            AbstractCoreMessagePieceBase messagePiece = args.MessagePiece;

            switch (messagePiece.MessagePieceBaseType)
            {
                case CoreMessagePieceBaseType.Notice:
                    {
                        // Stays None if the notice level is not one of the four handled levels.
                        // Error and UnRecover share the Hand icon.
                        MessageBoxIcon messageIcon = MessageBoxIcon.None;
                        CoreMessagePieceNotice messageNotice = (CoreMessagePieceNotice)messagePiece;

                        switch (messageNotice.NoticeLevel)
                        {
                            case CoreMessageLevel.Info:
                                messageIcon = MessageBoxIcon.Asterisk;
                                break;

                            case CoreMessageLevel.Warning:
                                messageIcon = MessageBoxIcon.Warning;
                                break;

                            case CoreMessageLevel.Error:
                                messageIcon = MessageBoxIcon.Hand;
                                break;

                            case CoreMessageLevel.UnRecover:
                                messageIcon = MessageBoxIcon.Hand;
                                break;
                        }

                        // A notice that carries an exception goes to the exception handler instead
                        // of a message box, and MessageResult is not assigned in that case.
                        if (messageNotice.Exception != null)
                        {
                            ExceptionHandler.ShowExceptionHandler(messageNotice.Exception, false);
                        }
                        else
                        {
                            // The box is owned by the workbench singleton, so the singleton must
                            // be a Form. The text is shown as "(id)message". The caption is the id
                            // alone when there is no title, otherwise the title followed by the id
                            // in parentheses, for example "Save(X1)".
                            messageNotice.MessageResult = MessageBox.Show(
                                (Form)WorkBenchSingleton.Singleton,
                                $@"({messageNotice.MessageId}){messageNotice.Message}",
                                string.IsNullOrEmpty(messageNotice.Title) ? messageNotice.MessageId : messageNotice.Title + $"({messageNotice.MessageId})",
                                messageNotice.MessageType,
                                messageIcon,
                                messageNotice.MessageDefaultResult);
                        }
                    }

                    break;

                case CoreMessagePieceBaseType.Question:
                    {
                        // Questions always use the Question icon, whatever their level. The user's
                        // choice is stored back onto the piece.
                        CoreMessagePieceQuestion messageNotice = (CoreMessagePieceQuestion)messagePiece;
                        messageNotice.MessageResult =
                            MessageBox.Show(
                                (Form)WorkBenchSingleton.Singleton,
                                $@"({messageNotice.MessageId}){messageNotice.Message}",
                                string.IsNullOrEmpty(messageNotice.Title) ? messageNotice.MessageId : messageNotice.Title + $"({messageNotice.MessageId})",
                                messageNotice.MessageType,
                                MessageBoxIcon.Question,
                                messageNotice.MessageDefaultResult);
                    }

                    break;
            }
        }
    }
}
