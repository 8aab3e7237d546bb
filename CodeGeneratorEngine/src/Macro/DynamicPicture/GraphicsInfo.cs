/*
 * Pairs a pen with a smoothing mode for drawing one path, and supplies shared static pens, a
 * default font and a replaceable default instance.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class GraphicsInfo
    {
        private static GraphicsInfo defaultGraphicsInfo;
        /// <summary>
        /// Static field initializers run before this body, so defaultpen already exists when the
        /// default instance takes it. dashedpen is repointed to the same dashed, semi-transparent
        /// gray pen as defaultdashedpen, so a change to one shows through the other.
        /// </summary>
        static GraphicsInfo()
        {
            defaultdashedpen.DashStyle = DashStyle.Dash;
            defaultdashedpen.Color = Color.FromArgb(100, 128, 128, 128);
            dashedpen = defaultdashedpen;
            defaultGraphicsInfo = new GraphicsInfo();
        }

        public static GraphicsInfo DefaultGraphicsInfo
 {
     get
     {
         return  defaultGraphicsInfo;
     }
     set
     {
         defaultGraphicsInfo = value;
     }
 }

        public Pen Pen
 {
     get
     {
         return pen;
     }
     set
     {
         pen = value;
     }
 }

        public SmoothingMode SmoothMode
 {
     get
     {
         return smoothmode;
     }
     set
     {
         smoothmode = value;
     }
 }

        public GraphicsInfo()
 {
 }

        public GraphicsInfo(Pen pen)
     : this(pen, SmoothingMode.Default)
 {
 }

        /// <summary>
        /// The pen is kept by reference as given.
        /// </summary>
        public GraphicsInfo(Pen pen, SmoothingMode mode)
 {
     this.pen = pen;
     smoothmode = mode;
 }

        public static Font DefaultFont
 {
     get
     {
         return GraphicsInfo.defaultfont;
     }
 }

        public static Pen DefaultDashedPen
 {
     get
     {
         return GraphicsInfo.defaultdashedpen;
     }
 }

        public static Pen DashedPen
 {
     get
     {
         return GraphicsInfo.dashedpen;
     }
 }

        public static Pen DefaultPen
 {
     get
     {
         return GraphicsInfo.defaultpen;
     }
 }

        /// <summary>
        /// Every instance built without a pen shares the one static black pen.
        /// </summary>
        Pen pen = defaultpen;
        SmoothingMode smoothmode;

        static Pen defaultpen = new Pen(Color.Black);
        static Pen defaultdashedpen = new Pen(Color.Gray);
        static Pen dashedpen = new Pen(Color.Gray);
        static Font defaultfont = Control.DefaultFont;
    }
}
