/*
 * Draws a PWM timing picture for the RL78G1F device around a down counter. The picture holds a
 * counter ramp, a TAU waveform whose DownWidth is the compare width, one output waveform and two
 * interrupt marker waveforms. TCRmn maps onto the base Cycle, and TCRmp maps onto
 * tauwave.DownWidth and RegisterValues[0]. RefreshWaveByRegisterValues turns that width into the
 * output wave's high length, according to the active level and the initial level. When the base
 * class copies a drawer's content across cycles, AfterGraphicsContentExendCopy adds a lead-in
 * segment and shifts the result right; GetNormalShiftRightLength sets the lead-in to one sixth of
 * Cycle. RefreshDrawer scales the counter height against a 65535 full scale, and SortDrawers fixes
 * the list position of the owned drawers.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    [ToolboxItem(true)]
    public class NormalPWMDownCounterDynamicPicture : NormalPwmDynamicPicture
    {
        /// <summary>
        /// Full-scale counter value. RefreshDrawer and the counter lead-in both scale by Cycle /
        /// defaultcycle, so a cycle of 65535 gives the full CounterHeight. It matches the 65535
        /// passed to DownCounterDrawer.
        /// </summary>
        int defaultcycle = 65535;
        /// <summary>
        /// Its DownWidth holds the compare width: TCRmp reads and writes it, and
        /// RefreshWaveByRegisterValues sets it.
        /// </summary>
        TAUWaveFormDrawer tauwave = new TAUWaveFormDrawer();
        /// <summary>
        /// AfterGraphicsContentExendCopy shifts masterintwave and slaveintwave by different
        /// amounts. SortDrawers moves masterintwave near the front and slaveintwave to the end.
        /// </summary>
        InterruptWaveFormDrawer masterintwave = new InterruptWaveFormDrawer(65536);
        InterruptWaveFormDrawer slaveintwave = new InterruptWaveFormDrawer(65536);
        /// <summary>
        /// Lead-in length in counts. It starts at 3000, but every call of GetNormalShiftRightLength
        /// overwrites it with Cycle / 6, and the lead-in paths read whatever value was stored last.
        /// </summary>
        double normalshiftright = 3000;

        public NormalPWMDownCounterDynamicPicture()
            : base()
        {
            // Hands the three owned drawers to RegisterDrawerProvider; the overrides below
            // recognise them by reference.
            this.RegisterDrawerProvider(tauwave);
            this.RegisterDrawerProvider(masterintwave);
            this.RegisterDrawerProvider(slaveintwave);
            // One output waveform; the properties below address it as count 1.
            this.OutputCount = 1;
            this.Cycle = 60000;//对于下降计数器默认周期TCRmn给的比较大

        }

        [Browsable(false)]
        public override CounterClearInfomation CounterClearInfo
        {
            // Each read forces Manual clearing and no output inversion onto the base object before
            // returning it, so other values set on it do not survive a read.
            get
            {
                base.CounterClearInfo.ClearType = CounterClearType.Manual;//此手动相当于TAU对应的两个IR中断之间的一个手动操作
                base.CounterClearInfo.OutpuIinvertWhenClear = false;
                return base.CounterClearInfo;
            }
        }

        /// <summary>
        /// 此处的采取定义为周期寄存器TCRmn，此处使用Cycle - 1
        /// 因为Cycle为周期值，也就是说TCRmn + 1 == Cycle
        /// </summary>
        [Category("CGDynamicPicture")]
        public int TCRmn
        {
            // Example: Cycle 60000 gives TCRmn 59999. The setter's checked addition throws
            // OverflowException for int.MaxValue instead of wrapping.
            get { return (int)(this.Cycle - 1); }
            set { this.Cycle = checked(value + 1); }
        }

        /// <summary>
        /// D和duty同，都是此处为设置TCRMp，D/duty都可以取值0时为占空比为0%，T=TDRmn+1时占空比100%
        /// </summary>
        [Category("CGDynamicPicture")]
        public int TCRmp
        {
            // Truncates DownWidth to int.
            get { return (int)tauwave.DownWidth; }
            set
            {
                // Keeps RegisterValues[0] in step with DownWidth. When RegisterValues is null,
                // only DownWidth changes; an empty array is replaced by a one-element array.
                tauwave.DownWidth = value;
                if (RegisterValues != null)
                {
                    if (RegisterValues.Length > 0)
                    {
                        RegisterValues[0] = (int)tauwave.DownWidth;
                    }
                    else
                    {
                        RegisterValues = new int[] { (int)tauwave.DownWidth };
                    }
                }
            }
        }

        [Category("CGDynamicPicture")]
        public OutputLevel InitialOutputLevel
        {
            get
            {
                // Both properties use the state of output wave count 1. Without a state, the
                // getter reports High and the setter does nothing.
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                {
                    return state.InitialOutputLevel;
                }
                return OutputLevel.High;
            }
            set
            {
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                {
                    state.InitialOutputLevel = value;
                }
            }
        }

        [Category("CGDynamicPicture")]
        public CompareOutputControl ActiveLevel
        {
            get
            {
                // Without a state, reads report LowValid and writes are dropped.
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                {
                    return state.OutputControl;
                }
                return CompareOutputControl.LowValid;
            }
            set
            {
                WaveFormState state = GetWaveDrawerStateByConut(1);
                if (state != null)
                {
                    state.OutputControl = value;
                }
            }
        }

        internal double CounterHeight
        {
            get
            {
                // Eighty percent of the counter drawer's bound height; a bound height of 100 gives
                // 80. This is the full-scale height for a 65535 cycle.
                return RegionPicture.GetDrawerBound(CounterDrawer).Height * 8 / 10;
            }
        }

        protected override void RedrawWave(WaveFormDrawer wavedrawer, WaveFormState state, GraphicsContent content)
        {
        }

        protected override GraphicsContent AfterGraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
        {
            // The base copy is kept only for drawers that no branch below matches. This includes
            // waves whose level and control pair isn't handled, such as the KeepOutput default
            // from CreateWaveFormState. Matched branches discard the base copy and rebuild from
            // the original content plus a lead-in path.
            GraphicsContent rtn = base.AfterGraphicsContentExendCopy(drawer, content, copytimes);
            WaveFormDrawer wavedrawer = drawer as WaveFormDrawer;
            if (drawer == CounterDrawer)
            {
                rtn.Clear();
                rtn.AddGraphicsContent(content);
                // hei is the height RefreshDrawer last set, Cycle * CounterHeight / 65535, so hei
                // + y equals CounterHeight. With CounterHeight 80 and cycle 65535, hei is 80 and y
                // is 0; the lead-in sits at the same level for any cycle.
                float hei = (float)CounterDrawer.Height;
                float w = (float)this.CoordinateSystemInstance.TranslateWidth(CounterDrawer.Cycle);
                float normalshiftrightw = (float)this.CoordinateSystemInstance.TranslateWidth(normalshiftright);
                double counterheight = CounterHeight;
                float y = (float)((defaultcycle - CounterDrawer.Cycle) * counterheight / defaultcycle);
                GraphicsPath path = new GraphicsPath();
                // The lead-in runs from one cycle plus one lead-in width left of the origin to
                // x=0, then goes to (0, hei).
                PointF p1 = new PointF(-normalshiftrightw - w, hei + y);
                PointF p2 = new PointF(0, hei + y);
                PointF p3 = new PointF(0, hei);
                path.AddLines(new PointF[] { p1, p2, p3 });
                rtn.AddGraphicsPath(path);
            }
            else if (wavedrawer != null && WaveFormCollection.ContainWaveForm(wavedrawer))
            {
                WaveFormState state = GetWaveDrawerStateByDrawer(wavedrawer);
                if (state != null)
                {
                    // Four level and control pairs are drawn: initial High or Low with HighValid
                    // or LowValid. Each draws a flat lead-in, at y=0 for initial High or at y=hei
                    // for initial Low, and adds an edge at x=0 only in the cases tested.
                    if (state.InitialOutputLevel == OutputLevel.High)
                    {
                        if (state.OutputControl == CompareOutputControl.LowValid)
                        {
                            rtn.Clear();
                            rtn.AddGraphicsContent(content);
                            float hei = (float)wavedrawer.Height;
                            float w = (float)this.CoordinateSystemInstance.TranslateWidth(wavedrawer.Cycle);
                            float normalshiftrightw = (float)this.CoordinateSystemInstance.TranslateWidth(normalshiftright);
                            GraphicsPath path = new GraphicsPath();
                            PointF p1 = new PointF(-normalshiftrightw - w, 0);
                            PointF p2 = new PointF(0, 0);
                            // The drop to (0, hei) is added only when LowLevelLength is 0.
                            if (wavedrawer.LowLevelLength == 0)
                            {
                                PointF p3 = new PointF(0, hei);
                                path.AddLines(new PointF[] { p1, p2, p3 });
                            }
                            else
                            {
                                path.AddLines(new PointF[] { p1, p2 });
                            }
                            rtn.AddGraphicsPath(path);
                            // Shifts the whole result right by the lead-in length, so the first
                            // copy starts after the lead-in.
                            rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength()));
                        }
                        else if (state.OutputControl == CompareOutputControl.HighValid)
                        {
                            rtn.Clear();
                            rtn.AddGraphicsContent(content);
                            float hei = (float)wavedrawer.Height;
                            float w = (float)this.CoordinateSystemInstance.TranslateWidth(wavedrawer.Cycle);
                            // Translated from HighLevelLength.
                            float lowlevellength = (float)this.CoordinateSystemInstance.TranslateWidth(wavedrawer.HighLevelLength);
                            float normalshiftrightw = (float)this.CoordinateSystemInstance.TranslateWidth(normalshiftright);
                            GraphicsPath path = new GraphicsPath();
                            double shiftright;
                            // With LowLevelLength 0, the path stays at y=0 until one cycle before
                            // the origin, then at hei up to x=0. Otherwise it stays at y=0 until
                            // HighLevelLength before the origin, drops to hei, runs to x=0, then
                            // rises back to y=0.
                            if (wavedrawer.LowLevelLength == 0)
                            {
                                PointF p1 = new PointF(-normalshiftrightw - w, 0);
                                PointF p2 = new PointF(-w, 0);
                                PointF p3 = new PointF(-w, hei);
                                PointF p4 = new PointF(0, hei);
                                path.AddLines(new PointF[] { p1, p2, p3, p4 });
                            }
                            else
                            {
                                PointF p1 = new PointF(-normalshiftrightw - w, 0);
                                PointF p2 = new PointF(0, 0);
                                PointF p3 = new PointF(-lowlevellength, 0);
                                PointF p4 = new PointF(-lowlevellength, hei);
                                PointF p5 = new PointF(0, hei);

                                path.AddLines(new PointF[] { p1, p3, p4, p5, p2 });
                            }
                            rtn.AddGraphicsPath(path);
                            // The shift is Cycle + lead-in - LowLevelLength. For example, Cycle
                            // 60000, lead-in 10000 and LowLevelLength 15000 give 55000 counts
                            // before translation.
                            shiftright = GetNormalShiftRightLength() - wavedrawer.LowLevelLength;
                            shiftright = wavedrawer.Cycle + shiftright;
                            rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(shiftright));
                        }
                    }
                    else if (state.InitialOutputLevel == OutputLevel.Low)
                    {
                        if (state.OutputControl == CompareOutputControl.HighValid)
                        {
                            rtn.Clear();
                            rtn.AddGraphicsContent(content);
                            float hei = (float)wavedrawer.Height;
                            float w = (float)this.CoordinateSystemInstance.TranslateWidth(wavedrawer.Cycle);
                            float normalshiftrightw = (float)this.CoordinateSystemInstance.TranslateWidth(normalshiftright);
                            GraphicsPath path = new GraphicsPath();
                            PointF p1 = new PointF(-normalshiftrightw - w, hei);
                            PointF p2 = new PointF(0, hei);
                            // Mirrors the initial-High LowValid case at y=hei: the rise to y=0 at
                            // x=0 is added only when HighLevelLength is 0.
                            if (wavedrawer.HighLevelLength == 0)
                            {
                                PointF p3 = new PointF(0, 0);
                                path.AddLines(new PointF[] { p1, p2, p3 });
                            }
                            else
                            {
                                path.AddLines(new PointF[] { p1, p2 });
                            }
                            rtn.AddGraphicsPath(path);
                            rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength()));
                        }
                        if (state.OutputControl == CompareOutputControl.LowValid)
                        {
                            rtn.Clear();
                            rtn.AddGraphicsContent(content);
                            float hei = (float)wavedrawer.Height;
                            float w = (float)this.CoordinateSystemInstance.TranslateWidth(wavedrawer.Cycle);
                            float normalshiftrightw = (float)this.CoordinateSystemInstance.TranslateWidth(normalshiftright);
                            GraphicsPath path = new GraphicsPath();
                            PointF p1 = new PointF(-normalshiftrightw - w, hei);
                            PointF p2 = new PointF(0, hei);
                            // Here the rise at x=0 is added only when LowLevelLength is non-zero.
                            if (wavedrawer.LowLevelLength != 0)
                            {
                                PointF p3 = new PointF(0, 0);
                                path.AddLines(new PointF[] { p1, p2, p3 });
                            }
                            else
                            {
                                path.AddLines(new PointF[] { p1, p2 });
                            }
                            rtn.AddGraphicsPath(path);
                            rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength()));
                        }
                    }
                }
            }
            else if (drawer == tauwave)
            {
                // The TAU lead-in is one Cycle wide at y=hei and ends at x=0, with a rise at x=0
                // only when DownWidth is 0. This branch applies no shift itself; only the last
                // block of the method can.
                rtn.Clear();
                rtn.AddGraphicsContent(content);
                float hei = (float)tauwave.Height;
                float w = (float)this.CoordinateSystemInstance.TranslateWidth(Cycle);
                GraphicsPath path = new GraphicsPath();
                PointF p1 = new PointF(-w, hei);
                PointF p2 = new PointF(0, hei);
                if (tauwave.DownWidth == 0)
                {
                    PointF p3 = new PointF(0, 0);
                    path.AddLines(new PointF[] { p1, p2, p3 });
                }
                else
                {
                    path.AddLines(new PointF[] { p1, p2 });
                }
                rtn.AddGraphicsPath(path);
            }
            else if (drawer == slaveintwave)
            {
                // One Cycle of flat line at y=0 before the origin.
                rtn.Clear();
                rtn.AddGraphicsContent(content);
                float w = (float)this.CoordinateSystemInstance.TranslateWidth(Cycle);
                GraphicsPath path = new GraphicsPath();
                PointF p1 = new PointF(-w, 0);
                PointF p2 = new PointF(0, 0);
                path.AddLines(new PointF[] { p1, p2 });
                rtn.AddGraphicsPath(path);
            }

            if (drawer == masterintwave)
            {
                // The master marker's shift is DrawMath.Divide applied to HighLevelLength plus the
                // lead-in and to its own Cycle, then translated to pixels.
                rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(DrawMath.Divide(masterintwave.HighLevelLength + GetNormalShiftRightLength(), masterintwave.Cycle)));
            }
            else if (drawer == slaveintwave)
            {
                // The slave marker is shifted by its HighLevelLength plus DownWidth plus the
                // lead-in, minus its Cycle. For example, HighLevelLength 0, DownWidth 15000,
                // lead-in 10000 and cycle 60000 give -35000, a shift to the left.
                rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(slaveintwave.HighLevelLength + tauwave.DownWidth + GetNormalShiftRightLength() - slaveintwave.Cycle));
            }
            else
            {
                CycleDrawer cdrawer = drawer as CycleDrawer;
                // Cycle drawers that are not waveform drawers get the lead-in shift through
                // DrawMath.Divide with their own cycle; waveform drawers get no shift here.
                if (wavedrawer == null && cdrawer != null)
                {
                    rtn.ShifRight(CoordinateSystemInstance.TranslateWidth(DrawMath.Divide(GetNormalShiftRightLength(), cdrawer.Cycle)));
                }
            }

            return rtn;
        }

        protected override void RefreshDrawer(Drawer drawer, DrawerRefreshReason reason)
        {
            // The base refresh runs first, then the counter height is set to Cycle * CounterHeight
            // / 65535; CounterHeight 80 and cycle 65535 give 80. The counter lead-in in
            // AfterGraphicsContentExendCopy depends on this height.
            base.RefreshDrawer(drawer, reason);
            if (drawer == CounterDrawer)
            {
                double counterheight = CounterHeight;
                CounterDrawer.Height = CounterDrawer.Cycle * counterheight / defaultcycle;
            }
        }

        protected override void RefreshWaveByRegisterValues(int[] registervalues)
        {
            if (registervalues != null && registervalues.Length > 0)
            {
                // registervalues[0] is the compare width in counts; null or empty input changes
                // nothing.
                int width = registervalues[0];
                WaveFormDrawer wavedrawer = GetWaveDrawerByConut(1);
                if (wavedrawer != null)
                {
                    WaveFormState state = GetWaveDrawerStateByDrawer(wavedrawer);
                    // A width above the wave's cycle marks the state as unable to output and
                    // leaves DownWidth and the wave lengths unchanged. A width equal to the cycle
                    // is accepted.
                    if (wavedrawer.Cycle >= width)
                    {
                        state.CanOutput = true;
                        tauwave.DownWidth = width;
                        // The wave starts low unless the active level is HighValid and the initial
                        // level is Low.
                        wavedrawer.IsStartHighLevel = false;
                        // With HighValid, the high length equals the width, for example 15000.
                        // Other controls get Cycle - width: Cycle 60000 and width 15000 give
                        // 45000, and a width equal to Cycle gives 0.
                        if (ActiveLevel == CompareOutputControl.HighValid)
                        {
                            wavedrawer.HighLevelLength = width;
                            if (InitialOutputLevel == OutputLevel.Low)
                            {
                                wavedrawer.IsStartHighLevel = true;
                            }
                        }
                        else
                        {
                            if (width == wavedrawer.Cycle)
                            {
                                wavedrawer.HighLevelLength = 0;
                            }
                            else
                            {
                                wavedrawer.HighLevelLength = wavedrawer.Cycle - width;
                            }
                        }
                    }
                    else
                    {
                        state.CanOutput = false;
                    }
                }
            }
        }

        protected override int[] GetAssistantUpDownLineReigsterValues(int count, WaveFormDrawer wavedrawer, WaveFormState state, out bool needcopy)
        {
            // The CounterClearInfo getter forces OutpuIinvertWhenClear to false, so this test
            // reduces to initial level Low. With LowValid or KeepOutput and a positive register
            // width, the helper line sits at Cycle - width (60000 - 15000 = 45000) and copying is
            // requested. All other cases defer to the base.
            if (!CounterClearInfo.OutpuIinvertWhenClear && state.InitialOutputLevel == OutputLevel.Low)
            {
                if (state.OutputControl == CompareOutputControl.LowValid || state.OutputControl == CompareOutputControl.KeepOutput)
                {
                    int width = GetRegisterValue(wavedrawer);
                    if (width > 0)
                    {
                        needcopy = true;
                        return new int[] { (int)wavedrawer.Cycle - width };
                    }
                }
            }
            return base.GetAssistantUpDownLineReigsterValues(count, wavedrawer, state, out needcopy);
        }

        protected override WaveFormState CreateWaveFormState(int shiftrightlength)
        {
            WaveFormState rtn = base.CreateWaveFormState(shiftrightlength);
            // New states start as KeepOutput. AfterGraphicsContentExendCopy leaves that control to
            // the base copy, and GetAssistantUpDownLineReigsterValues treats it like LowValid.
            rtn.OutputControl = CompareOutputControl.KeepOutput;
            return rtn;
        }

        protected override CounterDrawer CreateCounterDrawer()
        {
            // 65535 matches defaultcycle, which is used for height scaling.
            return new DownCounterDrawer(65535);
        }

        protected override void AfterDrawContent(Drawer drawer, GraphicsContent content, bool allcompleted)
        {
            base.AfterDrawContent(drawer, content, allcompleted);
        }

        protected override void SortDrawers(IList<Drawer> drawers)
        {
            // Each Insert(0) pushes the previous front item back. The list ends up as
            // CounterDrawer, masterintwave, tauwave, the other drawers in their old order, then
            // slaveintwave last; any drawer not in the list is skipped.
            if (drawers.Contains(tauwave))
            {
                drawers.Remove(tauwave);
                drawers.Insert(0, tauwave);
            }
            if (drawers.Contains(masterintwave))
            {
                drawers.Remove(masterintwave);
                drawers.Insert(0, masterintwave);
            }
            if (drawers.Contains(CounterDrawer))
            {
                drawers.Remove(CounterDrawer);
                drawers.Insert(0, CounterDrawer);
            }
            if (drawers.Contains(slaveintwave))
            {
                drawers.Remove(slaveintwave);
                drawers.Add(slaveintwave);
            }
        }

        protected override GraphicsContent GetUpDownGraphicsPath()
        {
            // Replaces the base up/down lines with two dashed vertical lines per cycle.
            return GetTCRmnToTCRmpUpDownLine();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NormalPWMDownCounterDynamicPicture));
            // 
            // NormalPWMDownCounterDynamicPicture
            // 
            this.SuspendLayout();
            this.CounterClearInfo.ClearCount = -1;
            this.CounterClearInfo.ClearType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.CounterClearType.Manual;
            this.CounterClearInfo.OutpuIinvertWhenClear = false;
            this.Name = "NormalPWMDownCounterDynamicPicture";
            this.Size = new System.Drawing.Size(520, 351);
            this.WaveFormStates = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState[] {
        ((CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState)(resources.GetObject("$this.WaveFormStates"))),
        ((CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState)(resources.GetObject("$this.WaveFormStates1")))};
            this.ResumeLayout(false);

        }

        private GraphicsContent GetTCRmnToTCRmpUpDownLine()
        {
            GraphicsContent rtn = new GraphicsContent();
            GraphicsContent inner = new GraphicsContent();
            GraphicsPath path = new GraphicsPath();
            // start is the lead-in width in pixels, where each cycle begins; end adds DownWidth to
            // it. For example, Cycle 60000 gives a lead-in of 10000, and with DownWidth 15000, end
            // is at 25000 counts before translation.
            float start = (float)(this.CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength()));
            float high = (float)(RegionPicture.GetDrawerHeight(tauwave) + tauwave.Height);
            float low = (float)RegionPicture.GetDrawerHeight(this.CounterDrawer);
            float end = start + (float)this.CoordinateSystemInstance.TranslateWidth(tauwave.DownWidth);
            float masterhigh = (float)(RegionPicture.GetDrawerHeight(slaveintwave));
            // The first line runs from slaveintwave's vertical position to the bottom of the
            // counter drawer (its position plus Height).
            path.AddLines(new PointF[] { new PointF(start, masterhigh), new PointF(start, low + (float)CounterDrawer.Height) });
            inner.AddGraphicsPath(path, new GraphicsInfo(GraphicsInfo.DashedPen));
            // Each line is repeated CopyTimes times, one Cycle width apart, to line up with the
            // copied waves.
            rtn.AddGraphicsContent(
                Drawer.GraphicsContentCopy(inner, CopyTimes, this.CoordinateSystemInstance.TranslateWidth(this.Cycle)));
            GraphicsContent inner2 = new GraphicsContent();
            GraphicsPath path2 = new GraphicsPath();
            // The second line ends at the bottom of tauwave.
            path2.AddLine(new PointF(end, masterhigh), new PointF(end, high));
            inner2.AddGraphicsPath(path2, new GraphicsInfo(GraphicsInfo.DashedPen));
            rtn.AddGraphicsContent(
                Drawer.GraphicsContentCopy(inner2, CopyTimes, this.CoordinateSystemInstance.TranslateWidth(this.Cycle)));
            return rtn;
        }

        private double GetNormalShiftRightLength()
        {
            // Recomputes and stores the lead-in as one sixth of Cycle, so the field changes on
            // every call; Cycle 60000 gives 10000.
            normalshiftright =this.Cycle / 6;
            return normalshiftright;
        }
    }
}
