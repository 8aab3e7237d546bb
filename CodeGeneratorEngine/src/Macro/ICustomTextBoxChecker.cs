/*
 * Declares text box checks: HandleTextBoxError returns a bool for a TextBoxErrorInfo, and
 * GetMessage builds text from a default message, a message type and that info. ErrorMessage and
 * InvalidMsg both equal ErrorProviderMessage (0).
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ICustomTextBoxChecker
    {
        bool HandleTextBoxError(TextBoxErrorInfo errorinfo);
        string GetMessage(string defaultmsg, TextBoxMessageType msgtype, TextBoxErrorInfo errorinfo);
    }
    
    public enum TextBoxMessageType
    {
        ErrorProviderMessage,
        TextChangeMessage,
        DoubleClickMessage,
        Others,
        ErrorMessage = ErrorProviderMessage,
        InvalidMsg = ErrorProviderMessage
    };
}
