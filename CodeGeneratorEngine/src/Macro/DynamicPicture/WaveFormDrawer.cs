/*
 * Builds one cycle of a two-level square wave as a single graphics path. The constructor stores
 * Cycle and the high length, and the low length is always derived from them. Draw picks one of
 * four shapes: flat high, flat low, high then low, or low then high. It scales horizontal lengths
 * through the coordinate system's TranslateWidth and uses Height for the high level without
 * scaling.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 横坐标代表时间轴
    /// </summary>
    public class WaveFormDrawer : CycleDrawer
    {
        /// <summary>
        /// Uses the same units as Cycle and is not bounded by it. Example: Cycle 10 with high 12
        /// gives a low length of -2, which matches neither zero case in Draw.
        /// </summary>
        private double highLevelLength;
        public double LowLevelLength
        {
            get
            {
                // Derived from Cycle, so changing Cycle moves the low part and leaves the high
                // part unchanged.
                return this.Cycle - highLevelLength;
            }
        }
        public double HighLevelLength
        {
            get
            {
                return highLevelLength;
            }
            set
            {
                highLevelLength = value;
            }
        }
        public override void InitializeDrawer(IServiceManager servicemanager)
        {
            base.InitializeDrawer(servicemanager);
        }
        /// <summary>
        /// Cycle is assigned before the high length, and both values are stored exactly as given.
        /// </summary>
        public WaveFormDrawer(double cycle, double highLevel)
        {
            Initilize(cycle, highLevel);
        }
        private void Initilize(double cycle, double highLevel)
        {
            this.Cycle = cycle;
            this.highLevelLength = highLevel;
        }

        public override string GraphicsPathName
        {
            get
            {
                return "WaveFormDrawer";
            }
        }

        /// <summary>
        /// Sets which level the two-step wave starts at; it matters only when both the high and low
        /// parts are nonzero.
        /// </summary>
        private bool isstarthighlevel = false;
        public bool IsStartHighLevel
        {
            get
            {
                return isstarthighlevel;
            }
            set
            {
                isstarthighlevel = value;
            }
        }

        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent gc = new GraphicsContent();
            // A zero low part means the signal is high for the whole cycle, so one flat line is
            // drawn at Height. This branch and the next scale Cycle with TranslateWidth.
            if (this.LowLevelLength == 0)
            {
                GraphicsPath highlevelpath = new GraphicsPath();
                PointF point1 = new PointF(0, (float)this.Height);
                PointF point2 = new PointF((float)coordinatesystem.TranslateWidth(this.Cycle), (float)Height);
                highlevelpath.AddLine(point1, point2);
                gc.AddGraphicsPath(highlevelpath);
            }
            else if (highLevelLength == 0)
            {
                // A zero high part draws one flat line at y 0 across the cycle. LowLevelLength is
                // tested first, so a zero Cycle with a zero high length takes the high branch
                // instead.
                GraphicsPath lowpath = new GraphicsPath();
                PointF point1 = new PointF(0, 0);
                PointF point2 = new PointF((float)coordinatesystem.TranslateWidth(this.Cycle), 0);
                lowpath.AddLine(point1, point2);
                gc.AddGraphicsPath(lowpath);
            }
            else if (isstarthighlevel)
            {
                // High first: the path runs at Height for the high width, drops to 0, runs to the
                // cycle end and rises back to Height. Example: with width unit 400, Cycle 400 and
                // high 100, the points are (0,H), (0.25,H), (0.25,0), (1,0) and (1,H).
                GraphicsPath highlevelpath = new GraphicsPath();
                float width = (float)coordinatesystem.TranslateWidth(this.highLevelLength);
                float totalwidth = (float)coordinatesystem.TranslateWidth(this.Cycle);
                float height = (float)(this.Height);
                PointF p1 = new PointF(0, height);
                PointF p2 = new PointF(width, height);
                PointF p3 = new PointF(width, 0);
                PointF p4 = new PointF(totalwidth, 0);
                PointF p5 = new PointF(totalwidth, height);
                highlevelpath.AddLines(new PointF[] { p1, p2, p3, p4, p5 });
                gc.AddGraphicsPath(highlevelpath);
            }
            else
            {
                // This mirrors the high-first case. The path stays at 0 for the low width, rises
                // to Height until the cycle end, then falls back to 0.
                GraphicsPath lowlevelpath = new GraphicsPath();
                float width = (float)coordinatesystem.TranslateWidth(this.LowLevelLength);
                float totalwidth = (float)coordinatesystem.TranslateWidth(this.Cycle);
                float height = (float)(this.Height);
                PointF p1 = new PointF(0, 0);
                PointF p2 = new PointF(width, 0);
                PointF p3 = new PointF(width, height);
                PointF p4 = new PointF(totalwidth, height);
                PointF p5 = new PointF(totalwidth, 0);
                lowlevelpath.AddLines(new PointF[] { p1, p2, p3, p4, p5});
                gc.AddGraphicsPath(lowlevelpath);
            }
            return gc;
        }
    }
}
