/*
 * Draws a rising staircase whose number of treads comes from EdgeCount. Each tread is one cycle
 * wide, and the drop back to full height closes the shape. When EventEdge is Both, Draw
 * temporarily halves the inherited Cycle so that every tread is half as wide, and it restores the
 * value before returning. At or above TauDividerDownCounterDynamicPicture.EllipsisCount, it draws
 * a fixed eight-level form with a dashed gap in place of the middle treads.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture ;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class LadderDrawer : CycleDrawer
    {
        
        int edgecount = 3;
        public int EdgeCount
        {
             get { return edgecount; }
             set { edgecount = value; } 
        }
        
        WaveEdge eventedge;
        public WaveEdge EventEdge
        {
            get { return eventedge; }
            set { eventedge = value; }
        }

        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            int edgecount = this.edgecount;
            if (this.EventEdge == WaveEdge.Both)
                edgecount = this.edgecount;
            // Cycle is a shared property, so its value is saved here and written back at the end;
            // without that, each Both draw would halve it again.
            double cycle = this.Cycle;
            if (this.EventEdge == WaveEdge.Both) 
                this.Cycle = this.Cycle / 2;
            GraphicsContent gc = new GraphicsContent();
            // A count of 1 or less skips this branch, which also avoids dividing by zero in the
            // step height.
            if (edgecount > 1 && edgecount < TauDividerDownCounterDynamicPicture.EllipsisCount)
            {
                GraphicsPath gh = new GraphicsPath();
                // Because GraphicsPath.AddLine joins each new segment to the previous end point,
                // the risers between treads are drawn implicitly. For example, with edgecount 3
                // and Height 90 the step is 45, so the treads sit at y = 90, 45 and 0 over x = 0
                // to 3 cycles.
                float height = (float)(Height / (edgecount - 1));
                float heightstart = (float)Height;
                float cyclelenth = (float)coordinatesystem.TranslateHeight(Cycle);
                float widthstart = 0.0f;
                PointF stoppoint = new PointF(cyclelenth * edgecount, 0);
                PointF stopstart = new PointF(cyclelenth * edgecount, (float)Height);
                for (int i = 0; i < edgecount ; i++)
                {
                    PointF pointa = new PointF(widthstart, heightstart);
                    PointF pointb = new PointF(widthstart + cyclelenth, heightstart);
                    widthstart += cyclelenth;
                    heightstart -= height;
                    gh.AddLine(pointa, pointb);
                }
                // This vertical line at x = edgecount cycles runs from y = 0 back down to Height.
                gh.AddLine(stoppoint ,stopstart );
                gc.AddGraphicsPath(gh);
            }
            else if (edgecount >= TauDividerDownCounterDynamicPicture.EllipsisCount)
            {
                GraphicsPath gh = new GraphicsPath();
                // The ellipsis form always uses eight levels, so the step is Height / 8 whatever
                // the count is.
                float height = (float)(Height / 8d);
                float heightstart = (float)Height ;
                float cyclelenth = (float)coordinatesystem.TranslateHeight(Cycle);
                float widthstart = 0.0f;
                for (int i = 0; i < 4; i++)
                {
                    PointF pointa = new PointF(widthstart, heightstart);
                    PointF pointb = new PointF(widthstart + cyclelenth, heightstart);
                    widthstart += cyclelenth;
                    heightstart -= height;
                    gh.AddLine(pointa, pointb);
                }
                // After the loop, heightstart is already one step lower, so adding this single
                // point draws the riser below the fourth tread. With Height 80 the step is 10, so
                // the treads sit at y = 80, 70, 60 and 50, and point1 is (4 cycles, 40).
                PointF point1 = new PointF(widthstart, heightstart);
                gh.AddLines(new PointF[] { point1 });
                gc.AddGraphicsPath(gh);
                // The dashed gap spans two cycles, ending at (6 cycles, 40), and gh2 then rises
                // one step to 30, where gh3 begins.
                PointF point2 = new PointF(cyclelenth * 2 + widthstart, heightstart);
                GraphicsPath gh1 = new GraphicsPath();
                gh1.AddLine(point1, point2);
                gc.AddGraphicsPath(gh1, GraphicsInfo.DefaultDashedPen);
                GraphicsPath gh2 = new GraphicsPath();
                gh2.AddLine(point2, new PointF(point2.X, point2.Y - height));
                gc.AddGraphicsPath(gh2);
                widthstart = cyclelenth * 2 +widthstart;
                heightstart -= height;
                GraphicsPath gh3 = new GraphicsPath();
                for (int i = 0; i < 3; i++)
                {
                    PointF pointa = new PointF(widthstart, heightstart);
                    PointF pointb = new PointF(widthstart + cyclelenth, heightstart);
                    widthstart += cyclelenth;
                    heightstart -= height;
                    gh3.AddLine(pointa, pointb);
                }
                // These points finish the last level at y = 0 over one cycle, then drop to full
                // height at x = 10 cycles.
                gh3.AddLines(new PointF[] { new PointF(widthstart, heightstart), new PointF(widthstart + cyclelenth, heightstart),
                    new PointF(widthstart + cyclelenth, (float)Height) });
                gc.AddGraphicsPath(gh3);
            }
            // Restores the Cycle value that the Both case halved.
            this.Cycle = cycle;
            return gc;
        }
    }
}
