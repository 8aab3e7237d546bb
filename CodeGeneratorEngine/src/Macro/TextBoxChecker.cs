/*
 * Serves as a base for text-box checks tied to a TextBoxComponent. It keeps the component it was
 * built with and reaches the component's MacroControl through it. Its two virtual hooks do nothing
 * by default: one handles initialisation, the other returns custom message text.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxChecker
    {
        TextBoxComponent textboxcomponent;
        public TextBoxComponent TextBoxComponent
        {
            get { return textboxcomponent; }
        }

        public MacroControl ContainerMacro
        {
            get
            {
                // Returns null when the checker was built without a component.
                if (TextBoxComponent != null)
                {
                    return TextBoxComponent.ContainerMacro;
                }
                return null;
            }
        }

        public TextBoxChecker(TextBoxComponent componet)
        {
            textboxcomponent = componet;
        }

        public virtual void Initialize(TextBox tb)
        {

        }

        /// <summary>
        /// By default this gives no custom message for any type; an override can supply text for
        /// the given box and message type.
        /// </summary>
        public virtual string GetCustomMessage(TextBox txt,TextBoxMessageType msgtype)
        {
            return string.Empty;
        }
    }
}
