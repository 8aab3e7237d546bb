/*
 * Draws a timing diagram of a down counter that reloads from TCRmn, with a square-wave output and
 * an interval-interrupt trace. The constructor sets zoom and height on the counter, output and
 * interrupt drawers and registers the interrupt drawer. RedrawWave makes the output period twice
 * the counter cycle and decides its phase. AfterGraphicsContentExendCopy then adds lead-in
 * segments when no interrupt fires at start and shifts every drawer right by a third of the cycle.
 * GetUpDownGraphicsPath adds dashed guide lines, and SortDrawers moves the interrupt trace to the
 * end of the drawing order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using Detail = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;

    [ToolboxItem(true)]
    public class SquareWaveDownCounterDynamicPicture : Detail.CompareMatchDynamicPicture
    {
        /// <summary>
        /// Draws the interval-interrupt pulses; its Cycle sets the width of the lead-in segments
        /// added when no interrupt fires at start.
        /// </summary>
        private Detail.InterruptWaveFormDrawer intwave = new Detail.InterruptWaveFormDrawer(0xffff);

        /// <summary>
        /// Read by RedrawWave to pick the output phase and by AfterGraphicsContentExendCopy to
        /// decide whether lead-in segments are drawn.
        /// </summary>
        private bool generateinterrputwhenstart = true;
        public SquareWaveDownCounterDynamicPicture()
        {
            this.CounterDrawer.HeightExpandTimes = 1.2;

            this.OutputCount = 1;

            this.WaveDrawers[0].ZoomInTimes = 2;
            this.CounterDrawer.ZoomInTimes = 2;

            this.intwave.ZoomInTimes = 2;
            // Besides the pulse width, this length is the extra right shift given only to the
            // interrupt trace.
            this.intwave.HighLevelLength = 2000;

            this.RegisterDrawerProvider(this.intwave);
        }

        [Category("CGDynamicPicture")]
        public int TCRmn {
            get {
                return (int)(this.Cycle - 1);
            }
            set {
                // The checked addition throws OverflowException for int.MaxValue instead of
                // wrapping to a negative cycle.
                this.Cycle = checked(value + 1);
            }
        }

        [Category("CGDynamicPicture")]
        public Detail.OutputLevel InitialOutputLevel {
            get {
                Detail.WaveFormState state = this.GetWaveDrawerStateByConut(1);
                if (state != null) {
                    return state.InitialOutputLevel;
                }
                return Detail.OutputLevel.High;
            }
            set {
                Detail.WaveFormState state = this.GetWaveDrawerStateByConut(1);
                if (state != null) {
                    state.InitialOutputLevel = value;
                }
            }
        }

        [Category("CGDynamicPicture")]
        public bool GenerateInterrputWhenStart {
            get {
                return this.generateinterrputwhenstart;
            }
            set {
                this.generateinterrputwhenstart = value;
            }
        }

        /// <summary>
        /// Post-processes each drawer's copied content and chooses the handling by which drawer it
        /// is. Every branch ends with the common right shift of Cycle/3.
        /// </summary>
        protected override Detail.GraphicsContent AfterGraphicsContentExendCopy(Detail.Drawer drawer, Detail.GraphicsContent content, int copytimes)
        {
            Detail.GraphicsContent retvalue = base.AfterGraphicsContentExendCopy(drawer, content, copytimes);

            if (drawer == this.intwave)
            {
                // With no interrupt at start, the copied result is replaced by the uncopied
                // content plus a flat line at y 0, one interrupt cycle wide, ending at x 0.
                if (!this.generateinterrputwhenstart)
                {
                    retvalue.Clear();
                    retvalue.AddGraphicsContent(content);

                    float intwavewidth = (float)this.CoordinateSystemInstance.TranslateWidth(this.intwave.Cycle);
                    GraphicsPath path = new GraphicsPath();
                    PointF p1 = new PointF(-intwavewidth, 0);
                    PointF p2 = new PointF(0, 0);
                    path.AddLines(new PointF[] { p1, p2 });
                    retvalue.AddGraphicsPath(path);
                }

                // The interrupt trace also gets the common shift below, so it moves right by
                // HighLevelLength plus Cycle/3 in total.
                retvalue.ShifRight(this.CoordinateSystemInstance.TranslateWidth(this.intwave.HighLevelLength));
            }
            else if (drawer == this.CounterDrawer)
            {
                retvalue.Clear();
                retvalue.AddGraphicsContent(content);

                float CounterDrawerHeight = (float)this.CounterDrawer.Height;
                // 17/20 of the bound matches the full-scale height RefreshDrawer uses for the
                // counter.
                float h = (float)(this.RegionPicture.GetDrawerBound(this.CounterDrawer).Height * 17d / 20d);
                float shiftrightlength = (float)this.CoordinateSystemInstance.TranslateWidth(this.GetShfitRightLegth());

                // The lead-in runs flat at h from -shift to 0, then vertically to the counter
                // height, so the first count starts from the reloaded value.
                PointF p1 = new PointF(-shiftrightlength, h);
                PointF p2 = new PointF(0, h);
                PointF p3 = new PointF(0, CounterDrawerHeight);

                GraphicsPath path = new GraphicsPath();
                path.AddLines(new PointF[] { p1, p2, p3 });
                retvalue.AddGraphicsPath(path);
            }
            else
            {
                Detail.WaveFormDrawer wavedrawer = drawer as Detail.WaveFormDrawer;
                if (wavedrawer != null)
                {
                    Detail.WaveFormState state = this.GetWaveDrawerStateByDrawer(wavedrawer);
                    if (state != null)
                    {
                        // Lead-in level follows the initial output: y 0 for High, the drawer's
                        // height for Low. With an interrupt at start, the base copy is kept.
                        if (state.InitialOutputLevel == Detail.OutputLevel.High && !this.generateinterrputwhenstart)
                        {
                            retvalue.Clear();
                            retvalue.AddGraphicsContent(content);

                            float intwavewidth = (float)this.CoordinateSystemInstance.TranslateWidth(this.intwave.Cycle);
                            GraphicsPath path = new GraphicsPath();
                            PointF p1 = new PointF(-intwavewidth, 0);
                            PointF p2 = new PointF(0, 0);
                            path.AddLines(new PointF[] { p1, p2 });
                            retvalue.AddGraphicsPath(path);
                        }
                        else if (state.InitialOutputLevel == Detail.OutputLevel.Low && !this.generateinterrputwhenstart)
                        {
                            retvalue.Clear();
                            retvalue.AddGraphicsContent(content);

                            float intwavewidth = (float)this.CoordinateSystemInstance.TranslateWidth(this.intwave.Cycle);
                            float waveheight = (float)wavedrawer.Height;
                            GraphicsPath path = new GraphicsPath();
                            PointF p1 = new PointF(-intwavewidth, waveheight);
                            PointF p2 = new PointF(0, waveheight);
                            path.AddLines(new PointF[] { p1, p2 });
                            retvalue.AddGraphicsPath(path);
                        }
                    }
                }
            }

            retvalue.ShifRight(this.CoordinateSystemInstance.TranslateWidth(this.GetShfitRightLegth()));

            return retvalue;
        }

        protected override void RefreshDrawer(Detail.Drawer drawer, Detail.DrawerRefreshReason reason)
        {
            base.RefreshDrawer(drawer, reason);

            Detail.CounterDrawer counterdrawer = drawer as Detail.CounterDrawer;
            if (counterdrawer != null)
            {
                RectangleF rect = this.RegionPicture.GetDrawerBound(this.CounterDrawer);

                // Scales the counter's peak by Cycle against the 0xffff full range of the counter
                // drawer.
                counterdrawer.Height = (((float)rect.Height) * 17 / 20) * (this.Cycle / 65535);
            }
        }

        protected override Detail.CounterDrawer CreateCounterDrawer()
        {
            return new Detail.DownCounterDrawer(0xffff);
        }

        protected override void RedrawWave(Detail.WaveFormDrawer wavedrawer, Detail.WaveFormState state, Detail.GraphicsContent content)
        {
            // One output period covers two counter cycles, because the output toggles on every
            // reload. For example, Cycle 1000 gives a wave cycle of 2000 with 1000 high.
            wavedrawer.Cycle = this.Cycle * 2;
            wavedrawer.HighLevelLength = wavedrawer.Cycle / 2;

            // Inversion is needed when the level at start and the start interrupt disagree with
            // the drawer's default phase: High with a start interrupt, or Low without one.
            // NeedInvert is set here on every redraw, to true or false.
            if (this.InitialOutputLevel == Detail.OutputLevel.High && this.generateinterrputwhenstart)
            {
                state.NeedInvert = true;
            }
            else if (this.InitialOutputLevel == Detail.OutputLevel.Low && !this.generateinterrputwhenstart)
            {
                state.NeedInvert = true;
            }
            else
            {
                state.NeedInvert = false;
            }

            // The previous content is cleared only after the new drawing exists, and is then
            // replaced by it.
            Detail.GraphicsContent newcontent = wavedrawer.Draw(this.CoordinateSystemInstance);
            content.Clear();
            content.AddGraphicsContent(newcontent);
        }

        protected override Detail.GraphicsContent GetUpDownGraphicsPath()
        {
            Detail.GraphicsContent retvalue = new Detail.GraphicsContent();

            Detail.GraphicsContent content = new Detail.GraphicsContent();

            float CounterDrawerHeight = (float)this.RegionPicture.GetDrawerHeight(this.CounterDrawer);
            // Guides sit at half the cycle and are copied CopyTimes times at the same spacing.
            float shiftrightlength = (float)this.CoordinateSystemInstance.TranslateWidth(this.Cycle / 2);
            // The dashed line spans from the height of output 1 to the counter height, joining the
            // two traces.
            float h = (float)this.RegionPicture.GetDrawerHeight(this.GetWaveDrawerByConut(1));

            PointF p1 = new PointF(shiftrightlength, h);
            PointF p2 = new PointF(shiftrightlength, CounterDrawerHeight);

            GraphicsPath path = new GraphicsPath();
            path.AddLines(new PointF[] { p1, p2 });
            content.AddGraphicsPath(path, new Detail.GraphicsInfo(Detail.GraphicsInfo.DashedPen));

            retvalue.AddGraphicsContent(Detail.Drawer.GraphicsContentCopy(content, this.CopyTimes, this.CoordinateSystemInstance.TranslateWidth(this.Cycle / 2)));
            // Half the common shift is used here, Cycle/3 then halved, not the full shift applied
            // to drawer content.
            retvalue.ShifRight(this.CoordinateSystemInstance.TranslateWidth(this.GetShfitRightLegth() / 2));

            return retvalue;
        }

        protected override void SortDrawers(IList<Detail.Drawer> drawers)
        {
            base.SortDrawers(drawers);

            // 让绘制间隔中断波形的Drawer最后绘制，以便让间隔中断信号（比较匹配的原始信号）显示到最前面
            if (drawers.Contains(this.intwave))
            {
                // Removing before adding keeps a single entry while moving it to the end.
                drawers.Remove(this.intwave);
                drawers.Add(this.intwave);
            }
        }

        private int GetShfitRightLegth()
        {
            // The cast applies to Cycle before the integer division: Cycle 1000 gives 333, and any
            // Cycle below 3 gives 0.
            return (int)this.Cycle / 3;
        }
    }
}
