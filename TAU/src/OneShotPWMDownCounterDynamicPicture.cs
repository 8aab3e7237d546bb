/*
 * Draws a timing picture of a one-shot pulse built from two down-counting timer channels. An input
 * trigger starts mastertauwave counting down TCRmn, and mastertauwave's end starts slavetauwave
 * counting down TCRmp; interrupt markers sit at the end of each count, and the output waveform's
 * active span comes from slavetauwave's width. The TCRmn/TCRmp setters and
 * RefreshWaveByRegisterValues write the two TAU drawers' DownWidth. Every other drawer's
 * horizontal offset is then derived from those widths in AfterGraphicsContentExendCopy. The
 * drawers share normalshiftright, a lead-in distance that GetNormalShiftRightLength rewrites to
 * Cycle / 6 whenever it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using System.Drawing;
using System.Drawing.Drawing2D;
using CaltaTor.TorroVio.CodeGenerator.Devices;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// The ToolboxItem(true) attribute lets a designer toolbox offer this picture; the class
    /// supplies five drawers on top of AssistantCompareMatchDynamicPicture.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class OneShotPWMDownCounterDynamicPicture : AssistantCompareMatchDynamicPicture
    {
        /// <summary>
        /// mastertauwave's DownWidth is TCRmn and slavetauwave's DownWidth is TCRmp; these two
        /// widths set the time offsets of every other drawer in the picture.
        /// </summary>
        private TAUWaveFormDrawer mastertauwave = new TAUWaveFormDrawer();
        private TAUWaveFormDrawer slavetauwave = new TAUWaveFormDrawer();

        /// <summary>
        /// inputtriggerwave marks the start of the sequence, and masterintwave and slaveintwave
        /// mark the end of each count; all three are built with the same argument.
        /// </summary>
        private InterruptWaveFormDrawer inputtriggerwave = new InterruptWaveFormDrawer(65536);
        private InterruptWaveFormDrawer masterintwave = new InterruptWaveFormDrawer(65536);
        private InterruptWaveFormDrawer slaveintwave = new InterruptWaveFormDrawer(65536);

        /// <summary>
        /// Starts at 3000, but every GetNormalShiftRightLength call overwrites it with Cycle / 6.
        /// Branches that read the field directly use whichever value was stored last.
        /// </summary>
        double normalshiftright = 3000;

        /// <summary>
        /// Inclusive upper bound (65535) that the TCRmn and TCRmp setters accept.
        /// </summary>
        int defaultcycle = (int)ushort.MaxValue;

        /// <summary>
        /// waveedge is read only when placing the input trigger; avtivelevel picks the output
        /// polarity in RedrawWave and in the lead-in paths.
        /// </summary>
        WaveEdge waveedge = WaveEdge.Rising;
        OutputLevel avtivelevel = OutputLevel.High;

        public OneShotPWMDownCounterDynamicPicture()
        {
            OutputCount = 1;
            // Index 0 mirrors TCRmn and index 1 mirrors TCRmp; the setters and
            // RefreshWaveByRegisterValues rely on this order.
            RegisterValues = new int[] { 20000, 30000 };

            // Registration order is not the drawing order, because SortDrawers rearranges the list
            // afterwards.
            RegisterDrawerProvider(inputtriggerwave);
            RegisterDrawerProvider(mastertauwave);

            RegisterDrawerProvider(masterintwave);
            RegisterDrawerProvider(slavetauwave);

            RegisterDrawerProvider(slaveintwave);

            // The base counter drawer is hidden, since the two TAU drawers show the counts
            // instead.
            CounterDrawer.CanDraw = false;
        }
        /// <summary>
        /// Overridden only to attach Browsable(false), which hides the pin list from a property
        /// grid; both accessors forward to the base.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string[] OutputPinStrings
        {
            get
            {
                return base.OutputPinStrings;
            }
            set
            {
                base.OutputPinStrings = value;
            }
        }
        /// <summary>
        /// Reads and writes slot 0 of RegisterStrings; the getter returns an empty string when the
        /// array is null or empty.
        /// </summary>
        public string OutPutPinName
        {
            get
            {
                if (RegisterStrings != null && RegisterStrings.Length != 0)
                {
                    return RegisterStrings[0];
                }
                return string.Empty;
            }
            set
            {
                // A null array makes the setter do nothing. An empty array is replaced by a
                // one-element default array, and the passed value is stored only on a later call.
                if (RegisterStrings != null)
                {
                    if (RegisterStrings.Length != 0)
                    {
                        RegisterStrings[0] = value;
                    }
                    else
                    {
                        RegisterStrings = new string[] { "TOmp" };
                    }
                }
            }
        }

        /// <summary>
        /// Reload width of mastertauwave, in counter units.
        /// </summary>
        [System.ComponentModel.Category("CGDynamicPicture")]
        public int TCRmn
        {
            get
            {
                return (int)mastertauwave.DownWidth;
            }

            set
            {
                // The bound includes 65535, and negative values are not rejected here. An accepted
                // value updates the drawer and RegisterValues[0] together, so they stay equal; a
                // rejected value leaves both unchanged and throws.
                if (value <= defaultcycle)
                {
                    mastertauwave.DownWidth = value;
                    if (RegisterValues != null && RegisterValues.Length != 0)
                    {
                        RegisterValues[0] = value;
                    }
                }
                else
                {
                    throw new ApplicationException("Tne TCRmn should be less than " + defaultcycle + "!");
                }
                
            }
        }

        /// <summary>
        /// Reload width of slavetauwave; it mirrors into RegisterValues[1] only when that slot
        /// exists.
        /// </summary>
        [System.ComponentModel.Category("CGDynamicPicture")]
        public int TCRmp
        {
            get
            {
                return (int)slavetauwave.DownWidth;
            }
            set
            {
                if (value <= defaultcycle)
                {
                    slavetauwave.DownWidth = value;
                    if (RegisterValues != null && RegisterValues.Length > 1)
                    {
                        RegisterValues[1] = value;
                    }
                }
                else
                {
                    throw new ApplicationException("Tne TCRmp should be less than " + defaultcycle + "!");
                }
            }
        }

        [System.ComponentModel.Category("CGDynamicPicture")]
        public OutputLevel InitialOutputLevel
        {
            get
            {
                // Output 1's state is used. When it has no state, the getter reports High,
                // matching the default from CreateWaveFormState, and the setter discards the
                // value.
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

        /// <summary>
        /// Chooses whether the pulse is drawn high or low; read by RedrawWave and by the lead-in
        /// cases of AfterGraphicsContentExendCopy.
        /// </summary>
        [System.ComponentModel.Category("CGDynamicPicture")]
        public OutputLevel ActiveLevel
        {
            get
            {
                return avtivelevel;
            }

            set
            {
                avtivelevel = value;
            }
        }

        /// <summary>
        /// Only Rising and Both change where inputtriggerwave is placed.
        /// </summary>
        [System.ComponentModel.Category("CGDynamicPicture")]
        public WaveEdge EventEdge
        {
            get
            {
                return waveedge;
            }

            set
            {
                waveedge = value;
            }
        }

        /// <summary>
        /// Each Remove and Insert(0) pushes a drawer to the front, so the last one moved ends up
        /// first. The list therefore starts inputtriggerwave, mastertauwave, masterintwave,
        /// slavetauwave, and the remaining drawers follow in their former order.
        /// </summary>
        protected override void SortDrawers(IList<Drawer> drawers)
        {
            if (drawers.Contains(slavetauwave))
            {
                drawers.Remove(slavetauwave);
                drawers.Insert(0, slavetauwave);
            }

            if (drawers.Contains(masterintwave))
            {
                drawers.Remove(masterintwave);
                drawers.Insert(0, masterintwave);
            }

            if (drawers.Contains(mastertauwave))
            {
                drawers.Remove(mastertauwave);
                drawers.Insert(0, mastertauwave);
            }

            if (drawers.Contains(inputtriggerwave))
            {
                drawers.Remove(inputtriggerwave);
                drawers.Insert(0, inputtriggerwave);
            }
            // The base sort runs on the already-moved list; afterwards slaveintwave is moved to
            // the very end.
            base.SortDrawers(drawers);
            if (drawers.Contains(slaveintwave))
            {
                drawers.Remove(slaveintwave);
                drawers.Add(slaveintwave);
            }
        }

        /// <summary>
        /// Unlike the TCRmn and TCRmp setters, this path writes only the drawers' DownWidth. It
        /// leaves RegisterValues untouched and throws nothing for out-of-range entries.
        /// </summary>
        protected override void RefreshWaveByRegisterValues(int[] registervalues)
        {
            if (registervalues != null && registervalues.Length > 1)
            {
                // TCRmn and TCRmp are each refreshed only when below Cycle; otherwise the
                // previous width stays. Both values must be present.
                if (registervalues[0] < Cycle)
                {
                    this.mastertauwave.DownWidth = registervalues[0];
                }
                if (registervalues[1] < Cycle)
                {
                    this.slavetauwave.DownWidth = registervalues[1];
                }
            }
        }

        /// <summary>
        /// The counter top is 65535, but the constructor turns this drawer's drawing off.
        /// </summary>
        protected override CounterDrawer CreateCounterDrawer()
        {
            DownCounterDrawer defaultcouner = new DownCounterDrawer((int)ushort.MaxValue);
            return defaultcouner;
        }

        /// <summary>
        /// Rebuilds an output waveform from slavetauwave. With a slave Cycle C and a DownWidth of
        /// 30000, ActiveLevel High starts low and stays high for C − 30000, while Low starts high
        /// for 30000. Any other ActiveLevel keeps the previous HighLevelLength and starts low.
        /// </summary>
        protected override void RedrawWave(WaveFormDrawer wavedrawer, WaveFormState state, GraphicsContent content)
        {
            wavedrawer.IsStartHighLevel = false;
            if (ActiveLevel == OutputLevel.High)
            {
                wavedrawer.HighLevelLength = slavetauwave.Cycle - slavetauwave.DownWidth;
            }
            else if (ActiveLevel == OutputLevel.Low)
            {
                wavedrawer.HighLevelLength = slavetauwave.DownWidth;
                wavedrawer.IsStartHighLevel = true;
            }

            // The freshly drawn content replaces whatever content held, so repeated redraws do not
            // stack.
            GraphicsContent insidecontent = wavedrawer.Draw(CoordinateSystemInstance);
            content.Clear();
            content.AddGraphicsContent(insidecontent);
        }

        /// <summary>
        /// Post-processes each drawer's copied content. When the output is not inverted on clear,
        /// it adds a lead-in path ending at x = 0. For every drawer, it then shifts the whole
        /// result right to the drawer's point in time.
        /// </summary>
        protected override GraphicsContent AfterGraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
        {
            GraphicsContent resultcontent = base.AfterGraphicsContentExendCopy(drawer, content, copytimes);
            WaveFormDrawer thiswavedrawer = drawer as WaveFormDrawer;
            // Only the lead-in paths depend on this flag; the shifts at the end apply in both
            // cases.
            if (!CounterClearInfo.OutpuIinvertWhenClear)
            {
                if (thiswavedrawer != null)
                {
                    WaveFormState state = GetWaveDrawerStateByDrawer(thiswavedrawer);
                    if (state != null)
                    {
                        // When the initial level equals ActiveLevel, the lead-in is a flat line (y
                        // = 0 for High/High, y = height for Low/Low). When they differ, the line
                        // ends with a vertical edge at x = 0 to the other level.
                        if (state.InitialOutputLevel == OutputLevel.High)
                        {
                            if (ActiveLevel == OutputLevel.High)
                            {
                                resultcontent.Clear();
                                resultcontent.AddGraphicsContent(content);
                                float height = (float)thiswavedrawer.Height;
                                // The lead-in starts one translated cycle plus the normal shift
                                // left of the origin, so it reaches back before the trigger once
                                // the final shift is applied.
                                float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(thiswavedrawer.Cycle);
                                float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                                GraphicsPath firstcyclegraphicspathforhigh = new GraphicsPath();
                                PointF bottomreferlerpoint = new PointF(-normalshiftrightupgraphic - translatelengthcycle, 0);
                                PointF bottomreferrpoint = new PointF(0, 0);
                                firstcyclegraphicspathforhigh.AddLines(new PointF[] { bottomreferlerpoint, bottomreferrpoint });
                                resultcontent.AddGraphicsPath(firstcyclegraphicspathforhigh);

                            }
                            else if (ActiveLevel == OutputLevel.Low)
                            {
                                resultcontent.Clear();
                                resultcontent.AddGraphicsContent(content);
                                float height = (float)thiswavedrawer.Height;
                                float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(thiswavedrawer.Cycle);
                                float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                                GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();
                                PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, 0);
                                PointF bottommidddlepointforlow = new PointF(0, 0);
                                PointF toprpointforlow = new PointF(0, height);
                                firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow, toprpointforlow });
                                resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                            }

                        }
                        else if (state.InitialOutputLevel == OutputLevel.Low)
                        {
                            if (ActiveLevel == OutputLevel.Low)
                            {
                                resultcontent.Clear();
                                resultcontent.AddGraphicsContent(content);
                                float height = (float)thiswavedrawer.Height;
                                float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(thiswavedrawer.Cycle);
                                float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                                GraphicsPath firstcyclegraphicspathforhigh = new GraphicsPath();
                                PointF bottomreferlerpoint = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                                PointF bottomreferrpoint = new PointF(0, height);
                                firstcyclegraphicspathforhigh.AddLines(new PointF[] { bottomreferlerpoint, bottomreferrpoint });
                                resultcontent.AddGraphicsPath(firstcyclegraphicspathforhigh);
                            }
                            else if (ActiveLevel == OutputLevel.High)
                            {
                                resultcontent.Clear();
                                resultcontent.AddGraphicsContent(content);
                                float height = (float)thiswavedrawer.Height;
                                float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(thiswavedrawer.Cycle);
                                float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                                
                                GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();
                                PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                                PointF bottommidddlepointforlow = new PointF(0, height);
                                PointF toprpointforlow = new PointF(0, 0);
                                firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow, toprpointforlow });
                                resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                            }
                        }
                    }
                }

                // These branches clear resultcontent again, which discards any lead-in added above
                // for the same drawer, and then re-add the raw content before drawing their own
                // lead-in.
                if (drawer == mastertauwave)
                {
                    resultcontent.Clear();
                    resultcontent.AddGraphicsContent(content);
                    float height = (float)mastertauwave.Height;
                    float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(mastertauwave.Cycle);
                    float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                    GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();
                    // A zero width gives only a flat line at height. Otherwise the path climbs at
                    // x = 0 to the reload value: with Height 40 and MaxHigh 40000, a DownWidth of
                    // 20000 gives offset 20.
                    if (mastertauwave.DownWidth == 0)
                    {
                        PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                        PointF bottommidddlepointforlow = new PointF(0, height);
                        firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow });
                    }
                    else
                    {
                        PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                        PointF bottommidddlepointforlow = new PointF(0, height);
                        float offset = (float)(mastertauwave.Height * mastertauwave.DownWidth / mastertauwave.MaxHigh);
                        PointF toprpointforlow = new PointF(0, offset);
                        firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow, toprpointforlow });
                    }

                    resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                }
                else if (drawer == slavetauwave)
                {
                    // Built like the mastertauwave lead-in, but from slavetauwave's Cycle and
                    // DownWidth.
                    resultcontent.Clear();
                    resultcontent.AddGraphicsContent(content);
                    float height = (float)mastertauwave.Height;
                    float translatelengthcycle = (float)CoordinateSystemInstance.TranslateWidth(slavetauwave.Cycle);
                    float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(normalshiftright);

                    GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();
                    if (slavetauwave.DownWidth == 0)
                    {
                        PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                        PointF bottommidddlepointforlow = new PointF(0, height);
                        firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow });
                    }
                    else
                    {
                        PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic - translatelengthcycle, height);
                        PointF bottommidddlepointforlow = new PointF(0, height);
                        float offset = (float)(slavetauwave.Height * slavetauwave.DownWidth / slavetauwave.MaxHigh);
                        PointF toprpointforlow = new PointF(0, offset);
                        firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow, toprpointforlow });
                    }

                    resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                }
                else if (drawer == slaveintwave)
                {
                    resultcontent.Clear();
                    resultcontent.AddGraphicsContent(content);
                    // The flat lead-in spans both counts, the slave interrupt's high time and the
                    // normal shift, so the line covers everything before the slave interrupt
                    // pulse.
                    float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + slavetauwave.DownWidth + slaveintwave.HighLevelLength + normalshiftright);
                    GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();

                    PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic, 0);
                    PointF bottommidddlepointforlow = new PointF(0, 0);
                    firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow });
                    resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                }
                else if (drawer == masterintwave)
                {
                    resultcontent.Clear();
                    resultcontent.AddGraphicsContent(content);
                    // Spans the master count, the master interrupt's high time and the normal
                    // shift.
                    float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + masterintwave.HighLevelLength + normalshiftright);
                    GraphicsPath firstcyclegraphicspathforlow = new GraphicsPath();

                    PointF toplerpointforlow = new PointF(-normalshiftrightupgraphic, 0);
                    PointF bottommidddlepointforlow = new PointF(0, 0);
                    firstcyclegraphicspathforlow.AddLines(new PointF[] { toplerpointforlow, bottommidddlepointforlow });
                    resultcontent.AddGraphicsPath(firstcyclegraphicspathforlow);
                }
            }

            // Each offset is in counter units until TranslateWidth converts it to drawing width.
            if (drawer == masterintwave)
            {
                // Example: with normalshiftright 10000, a master DownWidth of 20000, a
                // HighLevelLength of 500 and a Cycle of 60000, the offset is 20000 + 500 + 10000 −
                // 60000 = −29500.
                resultcontent.ShifRight(CoordinateSystemInstance.TranslateWidth(masterintwave.HighLevelLength + mastertauwave.DownWidth + normalshiftright - masterintwave.Cycle));
            }
            else if (drawer == slavetauwave)
            {
                // slavetauwave starts where mastertauwave's count ends: with a master DownWidth of
                // 20000 and a shift of 10000, it moves 30000 units.
                resultcontent.ShifRight(CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + normalshiftright));
            }
            else if (drawer == slaveintwave)
            {
                // Places the slave interrupt after both counts, using the same cycle subtraction
                // as the master interrupt.
                resultcontent.ShifRight(CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + slavetauwave.DownWidth + slaveintwave.HighLevelLength + normalshiftright - slaveintwave.Cycle));
            }
            else if (drawer == inputtriggerwave)
            {
                // This call also stores Cycle / 6 into normalshiftright for later branches.
                double noirvalue = CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength());
                if (waveedge == WaveEdge.Rising || waveedge == WaveEdge.Both)
                {
                    // The modulo keeps the offset within one trigger cycle. With a HighLevelLength
                    // of 1000, a shift of 10000 and a trigger Cycle of 60000, the offset is 11000.
                    noirvalue = CoordinateSystemInstance.TranslateWidth((inputtriggerwave.HighLevelLength + GetNormalShiftRightLength()) % inputtriggerwave.Cycle);
                }
                resultcontent.ShifRight(noirvalue);
            }
            else if (thiswavedrawer != null && WaveFormCollection.ContainWaveForm(thiswavedrawer))
            {
                resultcontent.ShifRight(CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + normalshiftright));
            }
            else
            {
                resultcontent.ShifRight(CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength()));
            }

            return resultcontent;
        }

        /// <summary>
        /// shiftrightlength is not used; every new output starts High with both normal-level
        /// control flags set.
        /// </summary>
        protected override WaveFormState CreateWaveFormState(int shiftrightlength)
        {
            WaveFormState statedefault = new WaveFormState()
            {
                InitialOutputLevel = OutputLevel.High,
                OutputControl = CompareOutputControl.NormalHighLevel | CompareOutputControl.NormalLowLevel,
            };
            return statedefault;
        }

        protected override GraphicsContent GetUpDownGraphicsPath()
        {
            return GetTCRmnToTCRmpUpDownLine();
        }

        /// <summary>
        /// Builds three dashed vertical guides: at the trigger, at the end of the master count, and
        /// at the end of the slave count. Each guide is repeated CopyTimes times, one Cycle apart.
        /// </summary>
        private GraphicsContent GetTCRmnToTCRmpUpDownLine()
        {
            GraphicsContent upgraphic = new GraphicsContent();
            GraphicsContent downcontent = new GraphicsContent();
            GraphicsPath path = new GraphicsPath();
            // This call also refreshes normalshiftright to Cycle / 6.
            float startoffsetx = (float)CoordinateSystemInstance.TranslateWidth(GetNormalShiftRightLength());
            float mastercyclexoffset = (float)CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth);

            // With a master DownWidth of 20000 and a slave DownWidth of 30000, the third guide
            // sits 50000 units after the start offset.
            float normalshiftrightupgraphic = (float)CoordinateSystemInstance.TranslateWidth(mastertauwave.DownWidth + slavetauwave.DownWidth);

            // Each guide runs from slaveintwave's row down to the row of the drawer whose event it
            // marks; the mastertauwave guide adds that drawer's Height to its row.
            float topmastercycleptoffset = (float)(RegionPicture.GetDrawerHeight(mastertauwave) + mastertauwave.Height);
            float bottommastercycleptoffset = (float)RegionPicture.GetDrawerHeight(slavetauwave);
            float bottomslavecycleptoffset = (float)RegionPicture.GetDrawerHeight(slaveintwave);

            float bottomsouceclockcycleptoffset = (float)RegionPicture.GetDrawerHeight(inputtriggerwave);

            path.AddLines(new PointF[] { new PointF(startoffsetx, bottomslavecycleptoffset), new PointF(startoffsetx, bottomsouceclockcycleptoffset) });
            downcontent.AddGraphicsPath(path, new GraphicsInfo(GraphicsInfo.DashedPen));
            // GraphicsContentCopy repeats the guide at translated Cycle spacing, matching the
            // copies of the waveforms.
            upgraphic.AddGraphicsContent(Drawer.GraphicsContentCopy(downcontent, CopyTimes, CoordinateSystemInstance.TranslateWidth(Cycle)));

            GraphicsContent lowcontent = new GraphicsContent();
            GraphicsPath bottompath = new GraphicsPath();
            bottompath.AddLine(new PointF(startoffsetx + mastercyclexoffset, bottomslavecycleptoffset), new PointF(startoffsetx + mastercyclexoffset, topmastercycleptoffset));
            lowcontent.AddGraphicsPath(bottompath, new GraphicsInfo(GraphicsInfo.DashedPen));
            upgraphic.AddGraphicsContent(Drawer.GraphicsContentCopy(lowcontent, CopyTimes, CoordinateSystemInstance.TranslateWidth(Cycle)));

            GraphicsContent middlecontent = new GraphicsContent();
            GraphicsPath middlegraphicpath = new GraphicsPath();
            middlegraphicpath.AddLine(new PointF(startoffsetx + normalshiftrightupgraphic, bottomslavecycleptoffset), new PointF(startoffsetx + normalshiftrightupgraphic, bottommastercycleptoffset));
            middlecontent.AddGraphicsPath(middlegraphicpath, new GraphicsInfo(GraphicsInfo.DashedPen));
            upgraphic.AddGraphicsContent(Drawer.GraphicsContentCopy(middlecontent, CopyTimes, CoordinateSystemInstance.TranslateWidth(Cycle)));


            return upgraphic;
        }

        /// <summary>
        /// Writes the field as well as returning it. For example, a Cycle of 60000 stores and
        /// returns 10000.
        /// </summary>
        private double GetNormalShiftRightLength()
        {
            normalshiftright = Cycle / 6.0;
            return normalshiftright;
        }
    }
}
