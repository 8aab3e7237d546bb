/*
 * Reads a text style (color, bold, italic) from the attributes of an XML element and exposes it
 * read-only. A color comes either from a hex string starting with '#' or from the name of a static
 * System.Drawing.Color property. A missing color attribute gives Transparent. Style equality,
 * which decides whether neighboring runs merge, looks only at the color.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Globalization;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 风格类
    /// </summary>
    public class Style
    {
        /// <summary>
        /// 颜色
        /// </summary>
        private Color color;

        /// <summary>
        /// 加粗
        /// </summary>
        private bool bold;

        /// <summary>
        /// 斜体
        /// </summary>
        private bool italic;

        /// <summary>
        /// 初始化 Style 类的新实例。
        /// </summary>
        /// <param name="element">状态Xml节点</param>
        public Style(XmlElement element)
        {
            //处理加粗
            if (element.Attributes["bold"] != null)
            {
                // A missing attribute leaves bold or italic false. A present one must parse as
                // true or false in any case, or Boolean.Parse throws.
                this.bold = Boolean.Parse(element.Attributes["bold"].InnerText);
            }

            //处理斜体
            if (element.Attributes["italic"] != null)
            {
                this.italic = Boolean.Parse(element.Attributes["italic"].InnerText);
            }

            //处理颜色
            if (element.Attributes["color"] != null)
            {
                string colorStr = element.Attributes["color"].InnerText;
                // An empty color attribute makes this index throw. Otherwise the first character
                // decides between hex parsing and property lookup.
                if (colorStr[0] == '#')
                {
                   this.color = Style.ParseColor(colorStr);
                }
                else
                {
                    // Looks up a static Color property by name, such as "Red". The target argument
                    // is ignored for a static property, and an unknown name throws from
                    // InvokeMember.
                    this.color = (Color)typeof(System.Drawing.Color).InvokeMember(
                        colorStr,
                        BindingFlags.GetProperty, 
                        null, 
                        this.Color, 
                        new Object[0],
                        CultureService.Service.InvariantCulture);
                }
            }
            else
            {
                // Styles without a color all get Transparent and so compare equal to each other.
                this.color = Color.Transparent;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示状态是否加粗
        /// </summary>
        public bool Bold
        {
            get
            {
                return this.bold;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示状态是否斜体
        /// </summary>
        public bool Italic
        {
            get
            {
                return this.italic;
            }
        }

        /// <summary>
        /// 获取状态的颜色。
        /// </summary>
        public Color Color
        {
            get
            {
                return this.color;
            }
        }

        /// <summary>
        /// 字符串颜色转化
        /// </summary>
        /// <param name="c">颜色字符串</param>
        /// <returns></returns>
        private static Color ParseColor(string c)
        {
            // Accepts "#RRGGBB" with alpha 255, or a longer string read as "#AARRGGBB". For
            // "#80FF0000", length 9 sets the shift to 2 and alpha to 0x80 = 128, then r = 255, g =
            // 0 and b = 0.
            int alpha = 255;
            int shiftResult = 0;
            if (c.Length > 7)
            {
                shiftResult = 2;
                alpha = Int32.Parse(c.Substring(1, 2), NumberStyles.HexNumber, CultureService.Service.InvariantCulture);
            }

            int r = Int32.Parse(c.Substring(1 + shiftResult, 2), NumberStyles.HexNumber, CultureService.Service.InvariantCulture);
            int g = Int32.Parse(c.Substring(3 + shiftResult, 2), NumberStyles.HexNumber, CultureService.Service.InvariantCulture);
            int b = Int32.Parse(c.Substring(5 + shiftResult, 2), NumberStyles.HexNumber, CultureService.Service.InvariantCulture);

            return Color.FromArgb(alpha, r, g, b);
        }

        /// <summary>
        /// 确定指定的 Style 是否等于当前 Style。
        /// </summary>
        /// <param name="other">要与此实例进行比较的 System.Object</param>
        /// <returns>如果指定的 System.Object 等于此实例，则为 true；否则为 false</returns>
        public bool Equals(Style other)
        {
            // The reference check short-circuits; otherwise only the colors are compared. Two
            // styles that differ in bold or italic but share a color therefore count as equal.
            if (this == other)
            {
                return true;
            }

            // System.Drawing.Color equality also compares the color's name and known-color state.
            // A style named Red and one parsed from "#FFFF0000" are therefore unequal and are not
            // merged.
            return this.color == other.color;
        }

    }
}
