/*
 * A Question-type piece with no assistant. The caller chooses the buttons and the default button,
 * for example YesNo with Button2 preselected. The four-argument constructor forwards with a null
 * title. MessageResult has no initial value set here, so it reads DialogResult.None, the enum's
 * zero, until the answer is stored.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A question shown in a message box; the answer is stored in <see cref="MessageResult"/>.
    /// </summary>
    public class CoreMessagePieceQuestion : AbstractCoreMessagePieceBase
    {
        // Fields
        private string messageId;
        private string title;
        private MessageBoxButtons messageType;
        /// <summary>
        /// Button1 is the first button, so with YesNo it preselects Yes.
        /// </summary>
        private MessageBoxDefaultButton messageDefaultResult;

        public CoreMessagePieceQuestion(string messageId, string message, MessageBoxButtons messageType, MessageBoxDefaultButton messageDefaultResult)
            : this(messageId, null, message, messageType, messageDefaultResult)
        {
        }

        public CoreMessagePieceQuestion(string messageId, string title, string message, MessageBoxButtons messageType, MessageBoxDefaultButton messageDefaultResult)
            : base(CoreMessagePieceBaseType.Question, null, message)
        {
            this.messageId = messageId;
            this.title = title;
            this.messageType = messageType;
            this.messageDefaultResult = messageDefaultResult;
        }

        public string MessageId
        {
            get { return this.messageId; }
        }

        public string Title
        {
            get { return this.title; }
        }

        public MessageBoxButtons MessageType
        {
            get { return this.messageType; }
        }

        public MessageBoxDefaultButton MessageDefaultResult
        {
            get { return this.messageDefaultResult; }
        }

        /// <summary>
        /// Reads None until assigned, so None means no answer yet.
        /// </summary>
        public DialogResult MessageResult { get; set; }
    }
}
