/*
 * Draws the normal PWM timing picture for two outputs by adjusting each output's WaveFormDrawer
 * and WaveFormState from the register values, the output's initial level and its compare output
 * control. The array overload of RefreshWaveByRegisterValues sets each drawer's cycle and
 * high-level length from one register value. RedrawWave then applies per-case changes to cycle,
 * high-level length and right shift, and redraws into the given content when the geometry changed.
 * AfterGraphicsContentExendCopy and GetAssistantUpDownLineReigsterValues adjust the copied wave
 * and the assistant line values for the same cases. The counter-clear invert flag, false from
 * construction, selects which set of cases applies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    [ToolboxItem(false)]
    public class NormalPwmDynamicPicture : AssistantCompareMatchDynamicPicture
    {
        /// <summary>
        /// Inversion on counter clear starts off, so the flag-true branches in this class apply
        /// only after something sets it.
        /// </summary>
        public NormalPwmDynamicPicture()
 {
     this.OutputCount = 2;
     this.CounterClearInfo.OutpuIinvertWhenClear = false;
     this.TopText = "Normal PWM";
 }

        /// <summary>
        /// When the invert flag is set, two cases drop the base's extended copy and rebuild from
        /// the original content plus a lead-in path that ends at x 0 and is as wide as the content
        /// bounds. Because those bounds include the origin, content spanning x 0 to 40 gets a
        /// lead-in from x -40 to 0. All other cases return the base result unchanged.
        /// </summary>
        protected override GraphicsContent AfterGraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
 {
     GraphicsContent newcontent = base.AfterGraphicsContentExendCopy(drawer, content, copytimes);
     if (CounterClearInfo.OutpuIinvertWhenClear)
     {
         WaveFormDrawer wavedrawer = drawer as WaveFormDrawer;
         if (wavedrawer != null)
         {
             WaveFormState state = GetWaveDrawerStateByDrawer(wavedrawer);
             if (state != null)
             {
                 if (state.InitialOutputLevel == OutputLevel.LowLevel)
                 {
                     if (state.OutputControl == CompareOutputControl.OutputLowLevel)
                     {
                         // Clear, then re-add the unextended content; AddGraphicsContent copies
                         // its paths, so the caller's content objects are not shared.
                         newcontent.Clear();
                         newcontent.AddGraphicsContent(content);
                         float width = content.GetBounds().Width;
                         GraphicsPath path = new GraphicsPath();
                         PointF first = new PointF(-width, 0);
                         PointF second = new PointF(0, 0);
                         path.AddLine(first, second);
                         newcontent.AddGraphicsPath(path);
                     }
                 }
                 else if (state.InitialOutputLevel == OutputLevel.HighLevel)
                 {
                     if (state.OutputControl == CompareOutputControl.OutputLowLevel
                         || state.OutputControl == CompareOutputControl.OutputHighLevel
                         || state.OutputControl == CompareOutputControl.OutputInvertLevel)
                     {
                         newcontent.Clear();
                         newcontent.AddGraphicsContent(content);
                         float width = content.GetBounds().Width;
                         GraphicsPath path = new GraphicsPath();
                         // In this case the lead-in runs at the drawer's Height and then rises
                         // vertically to y 0 at the origin.
                         PointF first = new PointF(-width, (float)wavedrawer.Height);
                         PointF second = new PointF(0, (float)wavedrawer.Height);
                         PointF third = new PointF(0, 0);
                         path.AddLines(new PointF[] { first, second, third });
                         newcontent.AddGraphicsPath(path);
                     }
                 }
             }
         }
     }
     return newcontent;
 }

        /// <summary>
        /// Only branches that set redraw rebuild the geometry. Branches that change only the state,
        /// such as high initial level with OutputHighLevel or OutputInvertLevel while the flag is
        /// set, leave the content as it is. Register values of zero or less, including the -1 that
        /// GetRegisterValue returns for an unmatched drawer, skip their branch entirely.
        /// </summary>
        protected override void RedrawWave(WaveFormDrawer wavedrawer, WaveFormState state, GraphicsContent content)
 {
     bool redraw = false;
     if (this.CounterClearInfo.OutpuIinvertWhenClear)
     {
         if (state.InitialOutputLevel == OutputLevel.LowLevel)
         {
             if (state.OutputControl == CompareOutputControl.OutputLowLevel)
             {
                 wavedrawer.HighLevelLength = GetRegisterValue(wavedrawer);
                 state.ShiftRightLength = wavedrawer.HighLevelLength;
                 redraw = true;
             }
             else if (state.OutputControl == CompareOutputControl.OutputNoCompare)
             {
                 // The drawer cycle becomes two picture cycles, with the high level lasting one
                 // picture cycle.
                 wavedrawer.Cycle = Cycle * 2;
                 wavedrawer.HighLevelLength = Cycle;
                 redraw = true;
             }
         }
         else if (state.InitialOutputLevel == OutputLevel.HighLevel)
         {
             if (state.OutputControl == CompareOutputControl.OutputLowLevel)
             {
                 wavedrawer.HighLevelLength = GetRegisterValue(wavedrawer);
                 state.ShiftRightLength = wavedrawer.HighLevelLength;
                 redraw = true;
             }
             else if (state.OutputControl == CompareOutputControl.OutputNoCompare)
             {
                 wavedrawer.Cycle = Cycle * 2;
                 wavedrawer.HighLevelLength = Cycle;
                 state.ShiftRightLength = Cycle;
                 redraw = true;
             }
             else if (state.OutputControl == CompareOutputControl.OutputHighLevel)
             {
                 state.ShiftRightLength = Cycle;
                 state.ShiftMode = ShiftMode.Absolute;
             }
             else if (state.OutputControl == CompareOutputControl.OutputInvertLevel)
             {
                 state.ShiftRightLength = GetRegisterValue(wavedrawer);
             }
         }
     }
     else
     {
         if (state.InitialOutputLevel == OutputLevel.LowLevel)
         {
             if (state.OutputControl == CompareOutputControl.OutputLowLevel
                 || state.OutputControl == CompareOutputControl.OutputNoCompare)
             {
                 wavedrawer.HighLevelLength = 0;
                 redraw = true;
             }
             else if (state.OutputControl == CompareOutputControl.OutputHighLevel)
             {
                 int regvalue = GetRegisterValue(wavedrawer);
                 if (regvalue > 0)
                 {
                     // The shift adds to the state's existing ShiftRightLength instead of
                     // replacing it. Example: Cycle 100, CopyTimes 3, register 30 and prior shift
                     // 0 give shift 330, drawer Cycle 600 and HighLevelLength 300.
                     int times = CopyTimes * 2;
                     state.ShiftRightLength = Cycle * CopyTimes + regvalue + state.ShiftRightLength;
                     wavedrawer.Cycle = Cycle * times;
                     wavedrawer.HighLevelLength = Cycle * CopyTimes;
                     redraw = true;
                 }

             }
             else if (state.OutputControl == CompareOutputControl.OutputInvertLevel)
             {
                 int regvalue = GetRegisterValue(wavedrawer);
                 if (regvalue > 0)
                 {
                     wavedrawer.Cycle = Cycle * 2;
                     wavedrawer.HighLevelLength = Cycle;
                     state.ShiftRightLength = Cycle + regvalue + state.ShiftRightLength;
                     redraw = true;
                 }
             }
         }
         else if (state.InitialOutputLevel == OutputLevel.HighLevel)
         {
             if (state.OutputControl == CompareOutputControl.OutputHighLevel
                 || state.OutputControl == CompareOutputControl.OutputNoCompare)
             {
                 // Uses the drawer's own Cycle, not the picture's, so the high level fills the
                 // drawer's whole current cycle.
                 wavedrawer.HighLevelLength = wavedrawer.Cycle;
                 redraw = true;
             }
             else if (state.OutputControl == CompareOutputControl.OutputLowLevel)
             {
                 int regvalue = GetRegisterValue(wavedrawer);
                 if (regvalue > 0)
                 {
                     state.ShiftRightLength = regvalue + state.ShiftRightLength;
                     // Here the drawer cycle is eight picture cycles with four of them high, while
                     // the shift grows by the register value.
                     wavedrawer.Cycle = Cycle * 8;
                     wavedrawer.HighLevelLength = Cycle * 4;
                     redraw = true;
                 }
             }
             else if (state.OutputControl == CompareOutputControl.OutputInvertLevel)
             {
                 int regvalue = GetRegisterValue(wavedrawer);
                 if (regvalue > 0)
                 {
                     state.ShiftRightLength = regvalue + state.ShiftRightLength;
                     wavedrawer.Cycle = Cycle * 2;
                     wavedrawer.HighLevelLength = Cycle;
                     redraw = true;
                 }
             }
         }

     }
     //redrawwave
     if (redraw)
     {
         GraphicsContent rewavecontent = wavedrawer.Draw(this.CoordinateSystemInstance);
         // Clearing and refilling the passed-in content, instead of returning new content, lets
         // whoever holds that content object see the new wave.
         content.Clear();
         content.AddGraphicsContent(rewavecontent);
     }
 }

        /// <summary>
        /// Only the first OutputCount values are used, matched to drawer numbers starting at 1.
        /// Extra values, and outputs with no drawer or no state, are skipped.
        /// </summary>
        protected override void RefreshWaveByRegisterValues(int[] registervalues)
 {
     for (int i = 0; i < registervalues.Length; i++)
     {
         if (i < this.OutputCount)
         {
             WaveFormDrawer wavedrawer = GetWaveDrawerByConut(i + 1);
             WaveFormState state = GetWaveDrawerStateByDrawer(wavedrawer);
             if (wavedrawer != null && state != null)
             {
                 RefreshWaveByRegisterValues(registervalues[i], wavedrawer, state);
             }
         }
     }
 }

        /// <summary>
        /// For a high initial level with the invert flag off and OutputLowLevel or
        /// OutputInvertLevel, a positive register value is returned alone with needcopy true. Every
        /// other case defers to the base, which then sets needcopy.
        /// </summary>
        protected override int[] GetAssistantUpDownLineReigsterValues(int count, WaveFormDrawer wavedrawer, WaveFormState state,out bool needcopy)
 {
     if (this.CounterClearInfo.OutpuIinvertWhenClear == false
         && state.InitialOutputLevel == OutputLevel.HighLevel)
     {
         if (state.OutputControl == CompareOutputControl.OutputLowLevel
             || state.OutputControl == CompareOutputControl.OutputInvertLevel)
         {
             int regvalue = GetRegisterValue(wavedrawer);
             if (regvalue > 0)
             {
                 needcopy = true;
                 return new int[] { regvalue };
             }
         }
     }
     return base.GetAssistantUpDownLineReigsterValues(count, wavedrawer, state, out needcopy);
 }

        /// <summary>
        /// Resets the drawer cycle to the picture cycle and sets the high-level length to what
        /// remains after the register value: Cycle 100 with register 30 gives 70, and register 100
        /// gives 0. A register above the cycle marks the state as unable to output and leaves
        /// HighLevelLength unchanged.
        /// </summary>
        private void RefreshWaveByRegisterValues(int regvalue, WaveFormDrawer wave, WaveFormState state)
 {
     wave.Cycle = this.Cycle;
     
     if (wave.Cycle >= regvalue)
     {
         state.CanOutput = true;
         wave.HighLevelLength = wave.Cycle - regvalue;
     }
     else
     {
         state.CanOutput = false;
     }
 }

        /// <summary>
        /// Truncates values to at most outputcount entries without padding shorter arrays, and
        /// returns null as null. Example: [5, 6, 7] with 2 gives [5, 6].
        /// </summary>
        private int[] MakeupRegisterValues(int[] values, int outputcount)
 {
     if (values != null)
     {
         List<int> newvalues = new List<int>();
         for (int i = 0; i < outputcount; i++)
         {
             if (values.Length > i)
             {
                 newvalues.Add(values[i]);
             }
         }
         return newvalues.ToArray();
     }
     return values;
 }

        /// <summary>
        /// New states default to OutputInvertLevel, one of the cases that RedrawWave and the
        /// overrides above branch on.
        /// </summary>
        protected override WaveFormState CreateWaveFormState(int shiftrightlength)
 {
     WaveFormState state = base.CreateWaveFormState(shiftrightlength);
     state.OutputControl = CompareOutputControl.OutputInvertLevel;
     return state;
 }

        /// <summary>
        /// Finds the drawer's position in WaveDrawers and returns the register value at that same
        /// index. It returns -1 when the drawer is null, is not in the list, or has no register
        /// value at its index.
        /// </summary>
        protected virtual int GetRegisterValue(WaveFormDrawer drawer)
 {
     int regvalue = -1;
     List<WaveFormDrawer> drawers = new List<WaveFormDrawer>(this.WaveDrawers);
     if (drawer != null && drawers.Contains(drawer))
     {
         int index = drawers.IndexOf(drawer);
         int[] regvalues = this.RegisterValues;
         if (regvalues.Length > index)
         {
             regvalue = regvalues[index];
         }
     }
     return regvalue;
 }
    }
}
