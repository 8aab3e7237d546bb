/*
 * Builds a dynamic timing picture of a counter that divides an input clock. It shows an input
 * waveform with TDRmn + 1 counted edges, a ladder drawing of the count, an interrupt waveform
 * whose period comes from TDRmn, Cycle and the counted edge, and an output waveform that toggles
 * once per interrupt period. Property setters push values into the drawers and recompute the
 * interrupt period, and the base class calls the overrides to sort, refresh and redraw drawers and
 * to post-process each drawer's copied content. Every drawer's content is shifted right by one
 * Cycle, which leaves room for lead-in lines when no interrupt is generated at start.
 * TAUWaveFormDrawer is a separate cycle drawer for one ramp-and-drop period scaled against
 * MaxHigh.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using System.ComponentModel;
using System;



namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    [ToolboxItem(true)]
    public class TauDividerDownCounterDynamicPicture : AssistantCompareMatchDynamicPicture
    {
        
        /// <summary>
        /// Static, so changing it affects every instance. Edge counts at or above it move the input
        /// wave further right, and the interrupt period is capped at 10 cycles.
        /// </summary>
        public static int EllipsisCount = 10;
        #region Properties for TauDividerDownCounterDynamicPicture
        
        private EllipsisWaveFormDrawer inputwave = new EllipsisWaveFormDrawer(6000,3000);
        private LadderDrawer ladderwave = new LadderDrawer();
        private InterruptWaveFormDrawer intwave = new InterruptWaveFormDrawer(65535);
        /// <summary>
        /// The constructor does not run the TDRmn setter, so drawer edge counts and the interrupt
        /// period only follow this value once TDRmn or EventEdge is set, or the interrupt drawer is
        /// refreshed.
        /// </summary>
        private int tdrmn = 6;
        private bool generateinterrputwhenstart = true;


        public TauDividerDownCounterDynamicPicture()
            : base()
        {

            OutputCount = 1;
            inputwave.HeightExpandTimes = 0.5;
            ladderwave.HeightExpandTimes = 1.5;
            RegisterDrawerProvider(inputwave);
            RegisterDrawerProvider(ladderwave);
            // Registration order does not fix the draw order, because SortDrawers moves the
            // interrupt drawer to the end.
            RegisterDrawerProvider(intwave);
            CounterDrawer.CanDraw = false;
            // Cycle is the unit for every other length here: shifts, the interrupt period and the
            // output cycle.
            Cycle = 6000;
        }

        protected override bool NeedRefreshScaleByCycle
        {
            get
            {
                return false;
            }
        }

        [Category("CGDynamicPicture")]
        public OutputLevel InitialOutputLevel
        {
            get
            {
                // Reads the state of output 1, the only output. It reports High while that state
                // does not exist, and the setter drops the value then.
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                    return state.InitialOutputLevel;
                else
                    return OutputLevel.High;
            }
            set
            {
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                    state.InitialOutputLevel = value;
            }
        }

        public string OutPutPinName
        {
            get
            {
                if (RegisterStrings != null && RegisterStrings.Length > 0)
                    return this.RegisterStrings[0];
                else
                    return string.Empty;
            }
            set
            {
                // A non-empty array gets its first entry overwritten. An empty array is replaced
                // by one holding "TOmn", and the given value is dropped. A null array is left
                // alone.
                if (RegisterStrings != null)
                    if (RegisterStrings.Length > 0)
                        RegisterStrings[0] = value;
                    else
                        RegisterStrings = new string[] { "TOmn" };
            }
        }

        [Category("CGDynamicPicture")]
        public int TDRmn
        {
            get
            {
                return tdrmn;
            }
            set
            {
                // Example: TDRmn 6 gives 7 edges on the input and ladder drawers. With Cycle 6000
                // and a single edge, the interrupt period is 7 × 6000 = 42000.
                tdrmn = value;
                inputwave.EdgeCount = tdrmn + 1;
                ladderwave.EdgeCount = tdrmn + 1;
                RefreshIntWave();
            }
        }

        [Category("CGDynamicPicture")]
        public WaveEdge EventEdge
        {
            get
            {
                return ladderwave.EventEdge;
            }
            set
            {
                // Both drawers must count the same edge. The interrupt period is recomputed
                // because Both halves the cycle used for it.
                ladderwave.EventEdge = value;
                inputwave.EventEdge = value;
                RefreshIntWave();
            }
        }

        [Category("CGDynamicPicture")]
        public bool GenerateInterrputWhenStart
        {
            get
            {
                return generateinterrputwhenstart;
            }
            set 
            {
                // Read when content is copied and when the output wave is redrawn; the setter
                // itself triggers no redraw.
                generateinterrputwhenstart = value;
            }
        }
        #endregion

        #region Feaures Override
        protected override void RefreshDrawer(Drawer drawer, DrawerRefreshReason reason)
        {
            base.RefreshDrawer(drawer, reason);
            // Recomputed on every refresh so the ladder keeps 70% of whatever height its region
            // gets.
            ladderwave.Height = RegionPicture.GetDrawerBound(ladderwave).Height * 7d / 10d;
            if (drawer == intwave)
            {
                RefreshIntWave();
            }
        }

        protected override GraphicsContent AfterGraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
        {
            GraphicsContent content1 = base.AfterGraphicsContentExendCopy(drawer, content, copytimes);
            if (drawer == inputwave)
            {
                // Example with Cycle 6000: below EllipsisCount edges the input shifts 0 for
                // Falling, 3000 for Rising and 0 for Both. At 10 or more edges i is 36000, giving
                // shifts of 36000, 39000 and 18000.
                int i = 0;
                if (inputwave.EdgeCount >= EllipsisCount)
                    i = (int)(6 * this.Cycle);
                if (EventEdge == WaveEdge.Falling)
                    content1.ShifRight(CoordinateSystemInstance.TranslateWidth(i));
                else if (EventEdge == WaveEdge.Rising)
                    content1.ShifRight(CoordinateSystemInstance.TranslateWidth(i + Cycle / 2));
                else
                    content1.ShifRight(CoordinateSystemInstance.TranslateWidth(i / 2));
            }
            else if (drawer == ladderwave)
            {
                // Replaces the base result with the content passed in. It then adds a lead-in at
                // 85% of the region height, one Cycle wide, that drops to the ladder height at x =
                // 0.
                content1.Clear();
                content1.AddGraphicsContent(content);
                float high = (float)ladderwave.Height;
                float shifnlegth = (float)(RegionPicture.GetDrawerBound(ladderwave).Height * 17d / 20d);
                float shiftright = (float)CoordinateSystemInstance.TranslateWidth(GetShfitRightLegth());
                PointF p1 = new PointF(-shiftright,shifnlegth);
                PointF p2 = new PointF(0, shifnlegth);
                PointF p3 = new PointF(0, high);

                GraphicsPath path2 = new GraphicsPath();
                path2.AddLines(new PointF[] { p1, p2, p3 });
                content1.AddGraphicsPath(path2);
            }
            else if (drawer == intwave)
            {
                // Without a start interrupt, the copies are replaced by the content passed in plus
                // a flat lead-in at y = 0, one interrupt period long. The shift by HighLevelLength
                // applies in both cases.
                if(!generateinterrputwhenstart)
                {
                    content1.Clear();
                    content1.AddGraphicsContent(content);
                    float shifnlegth = (float)CoordinateSystemInstance.TranslateWidth(intwave.Cycle);
                    GraphicsPath path2 = new GraphicsPath();
                    PointF p1 = new PointF(-shifnlegth,0);
                    PointF p2 = new PointF(0,0);
                    path2.AddLines(new PointF[] { p1, p2 });
                    content1.AddGraphicsPath(path2);
                }
                content1.ShifRight(CoordinateSystemInstance.TranslateWidth(intwave.HighLevelLength));
            }
            else if (drawer is WaveFormDrawer)
            {
                WaveFormDrawer drawer1 = drawer as WaveFormDrawer;
                WaveFormState state = GetWaveDrawerStateByDrawer(drawer1);
                if (state != null)
                {
                    // Output waves get a lead-in one interrupt period long only when no interrupt
                    // is generated at start: at y = 0 for a High initial level, at the drawer
                    // height for Low.
                    if (state.InitialOutputLevel == OutputLevel.High)
                    {
                        if (!generateinterrputwhenstart)
                        {
                            content1.Clear();
                            content1.AddGraphicsContent(content);
                            float shifnlegth = (float)CoordinateSystemInstance.TranslateWidth(intwave.Cycle);
                            GraphicsPath path2 = new GraphicsPath();
                            PointF p1 = new PointF(-shifnlegth, 0);
                            PointF p2 = new PointF(0, 0);
                            path2.AddLines(new PointF[] { p1, p2 });
                            content1.AddGraphicsPath(path2);
                        }
                    }
                    else if (state.InitialOutputLevel == OutputLevel.Low)
                    {
                        if (!generateinterrputwhenstart)
                        {
                            content1.Clear();
                            content1.AddGraphicsContent(content);
                            float shifnlegth = (float)CoordinateSystemInstance.TranslateWidth(intwave.Cycle);
                            float shifnlow = (float)drawer1.Height;
                            GraphicsPath path2 = new GraphicsPath();
                            PointF p1 = new PointF(-shifnlegth, shifnlow);
                            PointF p2 = new PointF(0, shifnlow);
                            path2.AddLines(new PointF[] { p1, p2 });
                            content1.AddGraphicsPath(path2);
                        }
                    }
                }
            }

            
            // Every drawer, including the input and interrupt waves already shifted above, moves
            // right by one more Cycle.
            content1.ShifRight(CoordinateSystemInstance.TranslateWidth(GetShfitRightLegth()));
            return content1;
        }

        protected override void RedrawWave(WaveFormDrawer wavedrawer, WaveFormState state, GraphicsContent content)
        {
            // The output period is twice the interrupt period with a 50% duty, so it changes level
            // once per interrupt. Example: interrupt period 42000 gives Cycle 84000 and high
            // length 42000.
            wavedrawer.Cycle = intwave.Cycle * 2;
            wavedrawer.HighLevelLength = wavedrawer.Cycle / 2;
            // Only High with a start interrupt, or Low without one, sets inversion. The other
            // combinations clear NeedInvert.
            if (InitialOutputLevel == OutputLevel.High && generateinterrputwhenstart)
                state.NeedInvert = true;
            else if (InitialOutputLevel == OutputLevel.Low && !generateinterrputwhenstart)
                state.NeedInvert = true;
            else
                state.NeedInvert = false;
            GraphicsContent content1 = wavedrawer.Draw(CoordinateSystemInstance);

            content.Clear();
            content.AddGraphicsContent(content1);
        }

        protected override void SortDrawers(IList<Drawer> drawers)
        {
            base.SortDrawers(drawers);
            // After the base order is applied, the interrupt drawer is moved to the end of the
            // list when present.
            if (drawers.Contains(intwave))
            {
                drawers.Remove(intwave);
                drawers.Add(intwave);
            }
        }

        protected override void RefreshWaveByRegisterValues(int[] registervalues)
        {
            // Only clamps the first register value to Cycle, in place in the caller's array, and
            // does not call the base. Example: 9000 with Cycle 6000 becomes 6000.
            if (registervalues != null && registervalues.Length > 0 && registervalues[0] > Cycle)
                registervalues[0] = (int)Cycle;
        }

        protected override GraphicsContent GetUpDownGraphicsPath()
        {
            return GetTCRmnToTCRmpUpDownLine();
        }

        private GraphicsContent GetTCRmnToTCRmpUpDownLine()
        {
            GraphicsContent content = new GraphicsContent();

            GraphicsContent content1 = new GraphicsContent();
            GraphicsPath path = new GraphicsPath();
            // Dashed vertical marker at x = interrupt period, running from the interrupt drawer's
            // height to the input drawer's height. It is repeated CopyTimes × 2 times, one
            // interrupt period apart, then moved by the same one-Cycle shift as the drawers so the
            // marks line up.
            float high = (float)RegionPicture.GetDrawerHeight(intwave);
            float shiftright = (float)CoordinateSystemInstance.TranslateWidth(intwave.Cycle);
            float shiftup = (float)RegionPicture.GetDrawerHeight(inputwave);
            path.AddLines(new PointF[] { new PointF(shiftright,high),new PointF(shiftright,shiftup) });
            content1.AddGraphicsPath(path, new GraphicsInfo(GraphicsInfo.DashedPen));
            content.AddGraphicsContent(Drawer.GraphicsContentCopy (content1, CopyTimes * 2, CoordinateSystemInstance.TranslateWidth(intwave.Cycle)));

            content.ShifRight(CoordinateSystemInstance.TranslateWidth(GetShfitRightLegth()));
            return content;
        }
        #endregion

        #region Assister
        private void RefreshIntWave()
        {
            // Example with Cycle 6000: Falling and TDRmn 6 give 7 × 6000 = 42000, and Both gives 7
            // × 3000 = 21000. From TDRmn 9 up, with EllipsisCount at 10, the period stays at 10
            // cycles, so 60000 for a single edge.
            double cycle = (double)Cycle;
            if (EventEdge == WaveEdge.Both)
                cycle = cycle / 2;
            if (tdrmn + 1 >= EllipsisCount)
                intwave.Cycle = 10 * cycle;
            else
                intwave.Cycle = (tdrmn + 1) * cycle;
        }

        private int GetShfitRightLegth()
        {
            // One Cycle, truncated to an int, used as the common right shift for all content.
            return (int)Cycle;
        }
        #endregion
    }
    /// <summary>
    /// Draws one period made of a vertical step, a diagonal slope and a drop, followed by a flat
    /// segment to the end of the cycle.
    /// </summary>
    public class TAUWaveFormDrawer :CycleDrawer
    {
        private int maxhigh = 65535;
        private double downwidth = 20000;

        public TAUWaveFormDrawer()
        {
            Cycle = 60000;
        }

        public override bool IsOverLap
        {
            get
            {
                // Reports overlap when the step height Height × DownWidth / MaxHigh is under one
                // unit. Example: with the defaults, Height 3 gives about 0.92, so overlap; Height
                // 100 gives about 30.5, so the base decides.
                if (Height * downwidth / maxhigh < 1)
                    return true;
                else
                    return base.IsOverLap;
            }
        }

        public int MaxHigh
        {
            get
            {
                return maxhigh;
            }
            set
            {
                maxhigh = value;
            }
        }
        public double DownWidth
        {
            get
            {
                return downwidth;
            }
            set
            {
                downwidth = value;
            }
        }

        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            GraphicsContent content1 = new GraphicsContent();
            // A DownWidth of zero draws only a flat line at Height across the cycle.
            if (DownWidth == 0)
            {
                GraphicsPath path1 = new GraphicsPath();
                PointF p1 = new PointF(0, (float)Height);
                PointF p2 = new PointF((float)Cycle, (float)Height);
                path1.AddLine(p1, p2);
                content1.AddGraphicsPath(path1);
            }
            else
            {
                GraphicsPath path1 = new GraphicsPath();
                float high = (float)Height;
                float shiftright = (float)coordinatesystem.TranslateWidth(DownWidth);
                float length = (float)coordinatesystem.TranslateWidth((double)Cycle);
                // The step rises from the baseline to Height × DownWidth / MaxHigh, the slope then
                // climbs to y = 0 at DownWidth, and the drop returns to the baseline. Only the
                // slope is drawn with anti-aliasing.
                float shiftnlegth = (float)(high * DownWidth / MaxHigh);
                PointF p1 = new PointF(0, high);
                PointF p2 = new PointF(0, shiftnlegth);
                PointF p3 = new PointF(shiftright, 0);
                PointF p4 = new PointF(shiftright, high);
                PointF p5 = new PointF(length, high);
                path1.AddLines(new PointF[] { p1, p2 });

                GraphicsPath path2 = new GraphicsPath();
                path2.AddLine(p2, p3);

                GraphicsPath path3 = new GraphicsPath();

                path3.AddLines(new PointF[] { p3, p4, p5 });
                content1.AddGraphicsPath(path1);
                content1.AddGraphicsPath(path2, new GraphicsInfo(GraphicsInfo.DefaultPen, SmoothingMode.AntiAlias));
                content1.AddGraphicsPath(path3);
            }
            return content1;

        }
    }
}
