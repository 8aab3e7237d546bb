/*
 * Draws a counter ramp as a diagonal from (0, ramp height) to (cycle width, 0), plus a vertical
 * edge at the cycle width. It contains code for dashed horizontal and vertical assistant lines at
 * each distinct register value. That code runs only when NeedDrawAssistantLines is true, and this
 * class returns false, so only subclasses that return true get it. IsOverLap reports overlap at a
 * larger height than the base class does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 向下的计数器
    /// </summary>
    public class DownCounterDrawer : CounterDrawer
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cycle"></param>
        public DownCounterDrawer(int cycle)
            : base(cycle)
        {
        }

        /// <summary>
        /// 覆盖父类属性：是否需要绘制辅助线
        /// </summary>
        public override bool NeedDrawAssistantLines
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 覆盖父类方法：绘制图形
        /// </summary>
        /// <param name="coordinatesystem"></param>
        /// <returns></returns>
        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent gcontent = new GraphicsContent();

            //直线
            System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
            float width = (float)coordinatesystem.TranslateWidth(Cycle);

            // The ramp height is width * GradePercent / 100, which equals Height when
            // coordinatesystem is the drawer's own CoordinateSystemInstance.
            PointF secondPoint = new PointF(0, (float)(width * GradePercent / 100));
            PointF firstPoint = new PointF(width, 0);
            PointF forthPoint = new PointF(width, secondPoint.Y);

            gpath.AddLines(new PointF[] { secondPoint, firstPoint });
            //the second drawer
            System.Drawing.Drawing2D.GraphicsPath gpath2 = new System.Drawing.Drawing2D.GraphicsPath();
            gpath2.AddLines(new PointF[] { firstPoint, forthPoint });


            // The diagonal is drawn antialiased, and the vertical edge with the default settings.
            gcontent.AddGraphicsPath(gpath, new GraphicsInfo(GraphicsInfo.DefaultPen, System.Drawing.Drawing2D.SmoothingMode.AntiAlias));
            gcontent.AddGraphicsPath(gpath2); //the second drawer

            //绘制辅助线
            if (RegisterValues != null && NeedDrawAssistantLines)
            {
                // Repeated register values are drawn once, and values above Cycle are skipped.
                List<int> alreadyadd = new List<int>();
                foreach (int i in RegisterValues)//比较寄存器
                {
                    if (!alreadyadd.Contains(i))
                    {
                        alreadyadd.Add(i);

                        if (i <= Cycle)  //比较值小于周期值
                        {
                            // Worked example: width 300, Cycle 60000, GradePercent 30 and register
                            // 20000 give x = 300 - 100 = 200 and y = 0.3 * 100 = 30.
                            float x = (float)(width - (i * width) / (Cycle));
                            float y = (float)(((GradePercent / 100) * i * width / Cycle));
                            //绘制比较寄存器水平这条虚线
                            if (y > 0)
                            {
                                // A register value of 0 gives y = 0 and no lines.
                                System.Drawing.Drawing2D.GraphicsPath gpath1 = new System.Drawing.Drawing2D.GraphicsPath();
                                PointF spoint = new PointF(0, y);
                                PointF epoint = new PointF(width, y);
                                gpath1.AddLine(spoint, epoint);

                                //绘制比较寄存器垂直这条虚线
                                System.Drawing.Drawing2D.GraphicsPath gpath3 = new System.Drawing.Drawing2D.GraphicsPath();
                                PointF tempPoint1 = new PointF(x, y);

                                PointF tempPoint2 = new PointF(x, 0);
                                gpath3.AddLine(tempPoint1, tempPoint2);

                                gcontent.AddGraphicsPath(gpath1, GraphicsInfo.DefaultDashedPen);
                                gcontent.AddGraphicsPath(gpath3, GraphicsInfo.DefaultDashedPen);
                            }
                        }
                    }
                }
            }

            return gcontent;
        }

        /// <summary>
        /// 重写父类IsOverLap属性，返回是否重合
        /// </summary>
        public override bool IsOverLap
        {
            get
            {
                //当周期值太小的时候，低电平和高电平线重叠
                if (CoordinateSystemInstance != null && (this.Height) < 5)
                {
                    // Once a coordinate system is attached, heights under 5 already count as
                    // overlapping here, compared with under 1 in CounterDrawer.
                    return true;
                }
                return base.IsOverLap;
            }
        }
    }
}
