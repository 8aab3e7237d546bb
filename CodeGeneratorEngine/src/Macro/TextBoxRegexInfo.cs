/*
 * Holds one TextBox's regular expression, the error text to show when the text does not match, and
 * a RegexError flag. It is edited as an expandable property in the designer; RegexError is neither
 * shown nor serialized. WrapTxtBoxRegexInfo pairs a box with its info for the regex checker's
 * TextBoxInfos list, which EndInit walks.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Shares the range info converter, only to become expandable in the property grid.
    /// </summary>
    [TypeConverter(typeof(TextBoxRangeInfoConverter))]
    public class TextBoxRegexInfo
    {
        /// <summary>
        /// Read by IsTextBoxValid and by the regex checker's GetCustomMessage.
        /// </summary>
        RegexErrorType isvalid;
        private string regex = string.Empty;
        /// <summary>
        /// Starts with a fixed English text, so a box shows a message on error even if no text is
        /// configured.
        /// </summary>
        private string errorinfo = "It is not valid input text.";

        #region Public Properties

        [Category("CGTextBox")]
        [DefaultValue("")]
        [Description("Regex Expression of input text")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public string RegexExpression
        {
            get
            {
                return regex;
            }
            set
            {
                regex = value;
            }
        }

        [Category("CGTextBox")]
        [DefaultValue("")]
        [Localizable(true)]
        [Description("ErrorProvider info when input text is not match with regex expression")]
        public string RegexErrorInfo
        {
            get
            {
                return errorinfo;
            }
            set
            {
                errorinfo = value;
            }
        }
        #endregion
        #region Constructor

        public TextBoxRegexInfo()
        {
        }

        #endregion
        
        /// <summary>
        /// An empty expression shows a prompt in the collapsed grid row, and otherwise the
        /// expression itself.
        /// </summary>
        public override string ToString()
        {
            if (regex == "")
            {
                return "Please input a regex expression";
            }
            return regex;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RegexErrorType RegexError
        {
            get
            {
                return this.isvalid;
            }
            set
            {
                this.isvalid = value;
            }
        }
    }

    /// <summary>
    /// A box and its regex info paired, so EndInit can decide, per box, whether to keep or remove
    /// the registration.
    /// </summary>
    public class WrapTxtBoxRegexInfo
    {
        private TextBox tb = null;
        private TextBoxRegexInfo tbinfo=null;

        public WrapTxtBoxRegexInfo(TextBox tb, TextBoxRegexInfo tbinfo)
        {
            this.tb = tb;
            this.tbinfo = tbinfo;
        }

        public TextBox TextBox
        {
            get
            {
                return tb;
            }
            set
            {
                tb = value;
            }
        }
        [Category("CGTextBoxRangeInfo")]

        public TextBoxRegexInfo TextBoxInfo
        {
            get
            {
                return tbinfo;
            }
            set
            {
                tbinfo = value;
            }
        }

        /// <summary>
        /// Lists show each entry by its box's name.
        /// </summary>
        public override string ToString()
        {
            return tb.Name;
        }
    }
}
