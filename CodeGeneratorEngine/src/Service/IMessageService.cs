using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Delivers message pieces to the user interface; served by <see cref="MessageService"/>.
    /// </summary>
    public interface IMessageService
    {
        string GetMessageId(string message);

        string GetMessageBody(string message);

        void SendMessagePiece(AbstractCoreMessagePieceBase messagePiece);

        void SendMessagePiece(Form relatedFormMain, AbstractCoreMessagePieceBase messagePiece);

        event EventHandler<CoreMessageSendEventArgs> SendMessage;
    }
}
