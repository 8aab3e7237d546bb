/*
 * Defines a plotting frame inside a WinForms control. The origin sits at 10% of the control's
 * width and 95% of its height, and the axes span 85% of the width and 90% of the height. A single
 * scale unit turns values into pixel lengths through TranslateWidth and TranslateHeight; it starts
 * at 400 and changes through Scale or the zoom methods. TranslatePoint moves points between this
 * Y-up frame and the control's Y-down client coordinates. Draw returns the frame's rectangle as a
 * path in frame-local coordinates.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class CoordinateSystem : Drawer
    {
        private Control picture;
        private double widthunit = 400.0;
        /// <summary>
        /// Base unit that Scale multiplies; widthunit and heightunit start at this same value.
        /// </summary>
        private double DefautUnit = 400.0;
        private double heightunit = 400.0;
        public CoordinateSystem(Control picture)
        {
            this.picture = picture;
            // Initialize is virtual and called from this constructor, so an override runs before
            // the derived class's constructor body.
            Initialize();
        }

        public virtual void Initialize()
        {
        }
        public double WidthUnit
        {
            get
            {
                return widthunit;
            }
        }
        public double HeightUnit
        {
            get
            {
                return heightunit;
            }
        }
        public virtual PointF GetStartPoint()
        {
            // Origin offsets: a 200x100 control gives (20, 95).
            float xstartx = (float)(((double)this.picture.Width) * 2.0 / 20.0);
            float xstarty = (float)(((double)this.picture.Height) * 19.0 / 20.0);


            // When the 10% offset falls under 2 pixels it is raised to 2, but only if the control
            // is wider than 2. A 15-pixel-wide control goes from 1.5 to 2, while a 2-pixel one
            // keeps 0.2.
            if (xstartx < 2)
            {
                if (this.picture.Width > 2)
                {
                    xstartx = 2;
                }
            }

            if (xstarty < 2)
            {
                if (this.picture.Height > 2)
                {
                    xstarty = 2;
                }
            }

            return new PointF(xstartx, xstarty);
        }
        public virtual double GetHorizontalLength()
        {
            // Integer arithmetic before conversion to double: width 100 gives 85, and width 15
            // gives 255/20 = 12 with the fraction dropped.
            return (picture.Width * 17 / 20);
        }
        public virtual double GetVerticalLegth()
        {
            // Also integer division: height 100 gives 90, so with the origin at 95 the top of the
            // axis is at 5.
            return (picture.Height * 18 / 20);
        }
        public void Scale(double registervlaue)
        {
            // The register value is taken as a fraction of 65535: 65535 gives the base 400 and
            // 32768 gives about 200. Both units are always set equal.
            this.widthunit = registervlaue * this.DefautUnit / 65535.0;
            this.heightunit = registervlaue * this.DefautUnit / 65535.0;
        }
        public void ScaleZoomOut(int times)
        {
            // Divides both units by times, so 2 turns 400 into 200 and doubles what TranslateWidth
            // returns.
            this.widthunit /= times;
            this.heightunit /= times;
        }
        public void ScaleZoomIn(int times)
        {
            this.widthunit *= times;
            this.heightunit *= times;
        }
        public void ResetScale()
        {
            // 65535 * 400 / 65535 restores both units to exactly 400, which also undoes any zoom.
            this.Scale(65535.0);
        }
        public double TranslateWidth(double width)
        {
            // Value-to-pixel conversion: with the unit at 400, a value of 4000 gives 10.
            return width / widthunit;
        }
        public double TranslateHeight(double height)
        {
            return height / widthunit;
        }
        public PointF TranslatePoint(PointF point, TranslateDirection direction)
        {
            PointF sp = GetStartPoint();
            if (direction == TranslateDirection.ToDefault)
            {
                // Frame to control: shift by the origin and flip Y, because control Y grows
                // downward. With the origin at (20, 95), (5, 20) becomes (25, 75).
                return new PointF(point.X + sp.X, sp.Y - point.Y);
            }
            else if (direction == TranslateDirection.ToUser)
            {
                // Control to frame: (25, 75) returns to (5, 20). The Y formula is the same in both
                // directions because the flip is its own inverse.
                return new PointF(point.X - sp.X, sp.Y - point.Y);
            }
            // Any other direction value returns the point unchanged.
            return point;
        }

        public override string GraphicsPathName
        {
            get
            {
                return "CoordinateSystem";
            }
        }

        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent content = new GraphicsContent();
            GraphicsPath gp = new GraphicsPath();
            // The path runs origin, (0,h), (w,h), (w,0), and the separate AddLine closes the side
            // from the origin to (w,0).
            Point originPoint = new Point(0, 0);
            int coordinateheight = (int)this.GetVerticalLegth();
            int coordinatewidth = (int)this.GetHorizontalLength();
            Point polint1 = new Point(0, coordinateheight);
            Point polint2 = new Point(coordinatewidth, 0);
            Point polint3 = new Point(polint2.X, polint1.Y);
            gp.AddLines(new Point[] { originPoint, polint1, polint3, polint2 });
            gp.AddLine(originPoint, polint2);
            content.AddGraphicsPath(gp);
            return content;
        }

        public RectangleF GetBound()
        {
            // Client-space rectangle of the plotting area, where Y is the top edge: the origin's Y
            // minus the vertical length. A 100x100 control gives (10, 5, 85, 90).
            PointF originPoint=this.GetStartPoint();
            float width=  (float)this.GetHorizontalLength();
            float height=  (float)this.GetVerticalLegth();
            float x = originPoint.X;
            float y = originPoint.Y-height;
            return new RectangleF(x,y,width,height);
        }
    }
}
