/*
 * Colors and font used to draw link text, starting from the system window text and background
 * colors and the default system font. The static constructor builds one shared default style,
 * returned by DefaultLinkTextDisplayStyle and used by the AddSymbols overloads that take no style.
 * Since the property returns that same instance every time, setting its properties changes the
 * look of every link that uses the default.
 */
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 表示消息块中的链接的文本的显示样式.
    /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
    /// <seealso cref="SymbolText"/>
    /// <seealso cref="SymbolStyle"/>
    /// <seealso cref="SymbolTextType"/>
    /// <seealso cref="SymbolTextCollection"/>
    /// </summary>
    public class SymbolTextDisplayStyle
    {
        // Fields
        private Color forecolore = SystemColors.WindowText;
        /// <summary>
        /// Each instance starts with the system's window background color.
        /// </summary>
        private Color backcolor = SystemColors.Window;
        /// <summary>
        /// Starts as the system default font object.
        /// </summary>
        private Font displayfont = SystemFonts.DefaultFont;
        private static SymbolTextDisplayStyle defaultlinkstyle;

        #region public properties
        public Color SymbolForeColor
        {
            get
            {
                return this.forecolore;
            }
            set
            {
                this.forecolore = value;
            }
        }

        public Color SymbolBackColor
        {
            get
            {
                return this.backcolor;
            }
            set
            {
                this.backcolor = value;
            }
        }

        public Font SymbolDisplayFont
        {
            get
            {
                return this.displayfont;
            }
            set
            {
                this.displayfont = value;
            }
        }

        /// <summary>
        /// 获取系统默认的超级链接样式.
        /// </summary>
        public static SymbolTextDisplayStyle DefaultLinkTextDisplayStyle
        {
            get
            {
                return SymbolTextDisplayStyle.defaultlinkstyle;
            }
        }
        #endregion

        /// <summary>
        /// Runs once, before the first use of the type.
        /// </summary>
        static SymbolTextDisplayStyle()
        {
            SymbolTextDisplayStyle.defaultlinkstyle = new SymbolTextDisplayStyle();
            if (SymbolTextDisplayStyle.defaultlinkstyle.SymbolDisplayFont != null)
            {
                // Replaces the default style's font with a new Font copied from the system default
                // with the same style, so the shared default holds its own Font object.
                SymbolTextDisplayStyle.defaultlinkstyle.SymbolDisplayFont = new Font(SymbolTextDisplayStyle.defaultlinkstyle.SymbolDisplayFont, SymbolTextDisplayStyle.defaultlinkstyle.SymbolDisplayFont.Style);
            }
        }
    }
}
