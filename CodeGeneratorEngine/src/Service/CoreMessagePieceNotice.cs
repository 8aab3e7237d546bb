/*
 * A Notice-type piece with no assistant. Every constructor ends in the five-argument one, and the
 * shorter overloads fill in defaults: a null title, or a null title with Error level when only an
 * id, text and exception are given. The buttons and default button are fixed, so callers cannot
 * ask for more than OK. MessageResult is a plain settable property. It starts as
 * DialogResult.None, the enum's zero, until something assigns the answer to it.
 */
using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A message shown in a message box with an OK button; an attached exception is shown instead
    /// of the text.
    /// </summary>
    public class CoreMessagePieceNotice : AbstractCoreMessagePieceBase
    {
        // Fields
        private string messageId;
        private string title;
        private CoreMessageLevel noticeLevel;
        private Exception exception;

        public CoreMessagePieceNotice(string messageId, string title, string message, CoreMessageLevel noticeLevel)
            : this(messageId, title, message, noticeLevel, null)
        {
        }

        public CoreMessagePieceNotice(string messageId, string title, string message, CoreMessageLevel noticeLevel, Exception exception)
            : base(CoreMessagePieceBaseType.Notice, null, message)
        {
            this.messageId = messageId;
            this.title = title;
            this.noticeLevel = noticeLevel;
            this.exception = exception;
        }

        /// <summary>
        /// Same as the full constructor with a null title; the exception may be null.
        /// </summary>
        public CoreMessagePieceNotice(string messageId, string message, CoreMessageLevel noticeLevel, Exception exception)
            : this(messageId, null, message, noticeLevel, exception)
        {
        }

        /// <summary>
        /// Error level is assumed whenever only an exception is given.
        /// </summary>
        public CoreMessagePieceNotice(string messageId, string message, Exception exception)
            : this(messageId, null, message, CoreMessageLevel.Error, exception)
        {
        }

        public string MessageId
        {
            get { return this.messageId; }
        }

        public string Title
        {
            get { return this.title; }
        }

        public CoreMessageLevel NoticeLevel
        {
            get { return this.noticeLevel; }
        }

        public Exception Exception
        {
            get { return this.exception; }
        }

        /// <summary>
        /// Fixed to OK, unlike CoreMessagePieceQuestion, which takes its buttons from the caller.
        /// </summary>
        public MessageBoxButtons MessageType
        {
            get { return MessageBoxButtons.OK; }
        }

        public MessageBoxDefaultButton MessageDefaultResult
        {
            get { return MessageBoxDefaultButton.Button1; }
        }

        /// <summary>
        /// Stays DialogResult.None until it is assigned, so check for None before using it.
        /// </summary>
        public DialogResult MessageResult { get; set; }
    }
}
