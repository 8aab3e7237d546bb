/*
 * Splits the plotting area into horizontal bands, one per visible HeightDrawer of the owning
 * DynamicPictureBase, above a fixed bottom strip of 3. Each band's size is proportional to its
 * HeightExpandTimes. Draw renders the band borders as dashed lines, and GetDrawerHeight,
 * GetTopDrawerHeight and GetDrawerBound report where a drawer's band lies. Each recomputes the
 * layout from VisibleDrawers, so bands follow changes to CanDraw or weights at once.
 * InitializeDrawer must run first: without the owner there are no bands, and the position methods
 * read the stored coordinate system.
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
    /// <summary>
    /// 分割线画笔
    /// </summary>
    public class RegionDrawer : Drawer
    {
        private int outputcount = 1;

        /// <summary>
        /// Height of the strip below the first band; it is subtracted from the vertical length
        /// before the rest is shared.
        /// </summary>
        private double bottomlineheight = 3;

        /// <summary>
        /// Set by this class's InitializeDrawer, which does not call the base version, so the
        /// inherited CoordinateSystemInstance stays null for this drawer.
        /// </summary>
        private CoordinateSystem coordinatesysteminstance;

        private DynamicPictureBase owner;

        public RegionDrawer()
            : this(1)
        {
        }
        public RegionDrawer(int outputcount)
        {
            // Zero is accepted; only negative counts throw.
            if (outputcount < 0)
            {
                throw new ArgumentException("Outputcount should be larger than 0!");
            }
            this.outputcount = outputcount;

        }

        private List<HeightDrawer> VisibleDrawers
        {
            get
            {
                // Built fresh on each access from HeightDrawers with CanDraw true only. The order
                // is the reverse of the owner's, so the owner's last drawer gets the first band,
                // just above the bottom strip. Without an owner the list is empty.
                List<HeightDrawer> allheightdrawers = new List<HeightDrawer>();
                if (this.owner != null)
                {
                    foreach (Drawer drawer in this.owner.AllDrawers)
                    {
                        HeightDrawer hdrawer = drawer as HeightDrawer;
                        if ((hdrawer != null)&&(drawer.CanDraw))
                        {
                            allheightdrawers.Add(hdrawer);
                        }
                    }
                    allheightdrawers.Reverse();
                }
                return allheightdrawers;
            }
        }
        public override void InitializeDrawer(IServiceManager servicemanager)
        {
            this.coordinatesysteminstance = servicemanager.GetService(typeof(CoordinateSystem)) as CoordinateSystem;
            this.owner = servicemanager.GetService(typeof(DynamicPictureBase)) as DynamicPictureBase;
        }
        public override string GraphicsPathName
        {
            get
            {
                return "CompareMatchFixPicture";
            }
        }
        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {

            GraphicsContent gcontent = new GraphicsContent();
            double coordinateheight = coordinatesystem.GetVerticalLegth();
            double coordinatewidth = coordinatesystem.GetHorizontalLength();
            double totalheighttimes = 0;
            List<HeightDrawer> lsit = this.VisibleDrawers;
            foreach (HeightDrawer hd in lsit)
            {
                totalheighttimes += hd.HeightExpandTimes;
            }
            // Share per unit of weight. Example: vertical length 90 leaves 87; weights 1 and 2
            // give 29 per unit, so the bands are 29 and 58 tall. With no visible drawers the total
            // weight is zero, but then only the bottom line is drawn.
            double height = (coordinateheight - bottomlineheight) / totalheighttimes;
            float startheight = (float)this.bottomlineheight;
            PointF point1 = new PointF(0, startheight);
            PointF point2 = new PointF((float)coordinatewidth, point1.Y);
            GraphicsPath linepath = new GraphicsPath();
            linepath.AddLine(point1, point2);
            gcontent.AddGraphicsPath(linepath, GraphicsInfo.DefaultDashedPen);
            // Draws Count-1 lines, one at each inner border only. In the example that is one line
            // at 3 + 29 = 32, and none above the top band.
            for (int i = 0; i < lsit.Count - 1; i++)
            {
                GraphicsPath linepath2 = new GraphicsPath();
                startheight = (float)(startheight + height * lsit[i].HeightExpandTimes);
                PointF point4 = new PointF(0, startheight);
                PointF point3 = new PointF((float)coordinatewidth, point4.Y);
                linepath2.AddLine(point4, point3);
                gcontent.AddGraphicsPath(linepath2, GraphicsInfo.DefaultDashedPen);
            }
            return gcontent;
        }

        public double GetDrawerHeight(HeightDrawer drawer)
        {
            // Same layout as Draw, but computed on the stored coordinate system.
            double coordinateheight =this.coordinatesysteminstance.GetVerticalLegth();
            double totalheighttimes = 0;
            List<HeightDrawer> list = this.VisibleDrawers;
            foreach (HeightDrawer hd in list)
            {
                totalheighttimes += hd.HeightExpandTimes;
            }
            double height = (coordinateheight-bottomlineheight) / totalheighttimes;
            float startheight = (float)this.bottomlineheight;
            // Returns the band's start: 3 for the first drawer and 32 for the second in the
            // example. A drawer that is hidden or not in the list gives 0.
            for (int i = 0; i < list.Count; i++)
            {
                if (drawer == list[i])
                {
                    return startheight;
                }
                startheight = (float)(startheight + height * list[i].HeightExpandTimes);
            }
            return 0;
        }

        public double GetTopDrawerHeight()
        {
            List<HeightDrawer> list = this.VisibleDrawers;
            // Start of the last band, 32 in the example; -1 when no drawer is visible.
            if (list.Count > 0)
            {
                return GetDrawerHeight(list[list.Count - 1]);
            }
            return -1;
        }

        public RectangleF GetDrawerBound(HeightDrawer drawer)
        {
            List<HeightDrawer> list = this.VisibleDrawers;
            // Empty rectangle unless the coordinate system is set and the drawer is given and
            // enabled.
            if ((this.coordinatesysteminstance != null) && (drawer != null) && drawer.CanDraw)
            {
                double coordinateheight = this.coordinatesysteminstance.GetVerticalLegth();
                double coordinatewidth = this.coordinatesysteminstance.GetHorizontalLength();
                double totalheighttimes = 0;

                foreach (HeightDrawer hd in list)
                {
                    totalheighttimes += hd.HeightExpandTimes;
                }
                double height = (coordinateheight - bottomlineheight) / totalheighttimes;
                float startheight = (float)this.bottomlineheight;
                int index = -1;
                for (int i = 0; i < list.Count; i++)
                {
                    if (drawer == list[i])
                    {
                        index = i;
                        break;
                    }
                    startheight = (float)(startheight + height * list[i].HeightExpandTimes);
                }

                // The rectangle's Y is the band's end, not its start, and Height is the band size.
                // In the example, with a horizontal length of 85, the first drawer gives (0, 32,
                // 85, 29).
                if (index >= 0)
                {
                    if (index < list.Count - 1)
                    {
                        float endheight = (float)(startheight + height * list[index].HeightExpandTimes);
                        return new RectangleF(0, endheight, (float)coordinatewidth, (float)(endheight - startheight));
                    }
                    else if (index == list.Count - 1)
                    {
                        // The last band ends at the full vertical length rather than a computed
                        // end: the second drawer gives (0, 90, 85, 58).
                        return new RectangleF(0, (float)coordinateheight, (float)coordinatewidth, (float)(coordinateheight - startheight));
                    }
                }
            }
            // Also returned when the drawer is not among the visible ones.
            return new RectangleF(0, 0, 0, 0);
        }
    }
}
