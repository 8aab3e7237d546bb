/*
 * Extends the base waveform drawing with an edge count and an event edge. Draw first takes the
 * base content. For counts below TauDividerDownCounterDynamicPicture.EllipsisCount, it passes that
 * content and EdgeCount to Drawer.GraphicsContentCopy. For larger counts it passes a fixed count
 * of 4 or 8 instead, then adds a dashed line at y = 0 and the copied content to the base content.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class EllipsisWaveFormDrawer : WaveFormDrawer
    {
        public EllipsisWaveFormDrawer(int cycle, int highlength):base(cycle,highlength)
        {
        }

        WaveEdge eventedge;
        public WaveEdge EventEdge
        {
            get { return eventedge; }
            set { eventedge = value; }
        }

        /// <summary>
        /// Defaults to 6 and is compared against EllipsisCount to choose between the plain copy and
        /// the dashed form.
        /// </summary>
        int edgecount = 6;
        public int EdgeCount
        {
            get { return edgecount; }
            set { edgecount = value; }
        }
        public override  GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent gz = base.Draw(coordinatesystem);
            if (edgecount < TauDividerDownCounterDynamicPicture.EllipsisCount)
            {
                return Drawer.GraphicsContentCopy(gz, edgecount);
            }
            // With both edges the fixed count is 4 and the dash spans one cycle, x = 4 to 5
            // cycles; otherwise it is 8 and spans two, 8 to 10. With a cycle width of 20, the Both
            // dash runs from 80 to 100.
            if (eventedge == WaveEdge.Both)
            {
                float cycle = (float)coordinatesystem.TranslateWidth(this.Cycle);
                GraphicsContent gz2 = Drawer.GraphicsContentCopy(gz, 4);
                GraphicsPath gh1 = new GraphicsPath();
                gh1.AddLine(new PointF(cycle * 4, 0), new PointF(cycle * 5, 0));
                gz.AddGraphicsPath(gh1, GraphicsInfo.DefaultDashedPen);
                gz.AddGraphicsContent(gz2);
            }
            else
            {
                float cycle = (float)coordinatesystem.TranslateWidth(this.Cycle);
                GraphicsContent gz2 = Drawer.GraphicsContentCopy(gz, 8);
                GraphicsPath gh1 = new GraphicsPath();
                gh1.AddLine(new PointF(cycle * 8, 0), new PointF(cycle * 10, 0));
                gz.AddGraphicsPath(gh1, GraphicsInfo.DefaultDashedPen);
                gz.AddGraphicsContent(gz2);
            }
            return gz;
        }     
    }
}
