/*
 * Draws a rising counter ramp over one cycle: a line from the origin to the cycle's width, at a
 * height of GradePercent percent of that width, then a line straight down to the axis. Each
 * distinct register value within the cycle gets dashed guides. One is a horizontal line at that
 * value's ramp height across the full cycle width; the other is a vertical line from the ramp down
 * to the axis. Widths go through the coordinate system's scale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class UpCounterDrawer : CounterDrawer
    {
        public UpCounterDrawer(int cycle)
            : base(cycle)
        {
        }
        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent content = new GraphicsContent();
            GraphicsPath totalpath = new GraphicsPath();
            // With the unit at 400 and a Cycle of 4000 this is 10; a GradePercent of 50 then puts
            // the ramp's end at height 5.
            float totalwidth = (float)coordinatesystem.TranslateWidth(this.Cycle);
            PointF totalstartpoint = new PointF(0, 0);
            PointF totalendpoint = new PointF(totalwidth, (float)(totalwidth * GradePercent / 100.0));
            PointF otherendpoint = new PointF(totalwidth, 0);
            totalpath.AddLines(new PointF[] { totalstartpoint, totalendpoint });
            GraphicsPath supercyclepath = new GraphicsPath();
            supercyclepath.AddLines(new PointF[] { totalendpoint, otherendpoint });
            // Only the ramp gets the antialiased GraphicsInfo; the drop is added without one.
            content.AddGraphicsPath(totalpath, new GraphicsInfo(GraphicsInfo.DefaultPen, System.Drawing.Drawing2D.SmoothingMode.AntiAlias));
            content.AddGraphicsPath(supercyclepath);
            if (RegisterValues != null)
            {
                List<int> added = new List<int>();
                foreach (int registervalue in RegisterValues)
                {
                    // Repeated register values are drawn once.
                    if (!added.Contains(registervalue))
                    {
                        added.Add(registervalue);

                        // Values above Cycle are skipped. In the example, a value of 2000 gives
                        // width 5 and height 2.5.
                        if (registervalue <=this.Cycle)
                        {
                            float width = (float)coordinatesystem.TranslateWidth(registervalue);
                            float height = (float)(width * GradePercent / 100.0);
                            // Zero or negative heights draw no guides; these come from a value of
                            // 0 or below, or a non-positive GradePercent.
                            if (height > 0)
                            {
                                GraphicsPath path = new GraphicsPath();
                                PointF point1 = new PointF(0, height);
                                PointF point2 = new PointF(totalwidth, height);
                                path.AddLine(point1, point2);
                                GraphicsPath path2 = new GraphicsPath();
                                PointF point3 = new PointF(width, height);
                                PointF point4 = new PointF(width, 0);
                                path2.AddLine(point3, point4);
                                content.AddGraphicsPath(path, GraphicsInfo.DefaultDashedPen);
                                content.AddGraphicsPath(path2, GraphicsInfo.DefaultDashedPen);
                            }
                        }
                    }
                }
            }
            return content;
        }
    }
}
