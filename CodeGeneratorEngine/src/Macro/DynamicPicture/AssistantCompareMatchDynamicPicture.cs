/*
 * Extends the compare-match picture with assistant drawing. After the base has painted, it labels
 * the time origin with "0". It then writes each register name from RegisterStrings beside the
 * height that register's value reaches on the counter ramp, but only when the counter drawer is
 * drawable and wants assistant lines. While the base builds relocated paths it calls back into
 * GetUpDownGraphicsPath. That method asks GetAssistantUpDownLineReigsterValues for the edge
 * positions of every drawable waveform and emits one vertical dashed line per distinct value,
 * repeated once per waveform cycle. The dashlineregvalues list is shared by those two steps and is
 * emptied at the start of every relocation pass.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 带辅助线功能的库使用的基类，需求INTER BEEP和RL78G14等不同的，介于两个版本之间的库
    /// </summary>
    public class AssistantCompareMatchDynamicPicture : CompareMatchDynamicPicture
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AssistantCompareMatchDynamicPicture()
        {
            //初始化寄存器字符串
            registerstrings = new string[] { "A", "B", "C", "D", "E","F" };
            //初始化Pin字符串
            outputpinstrings = new string[] { "PinA", "PinB", "PinC", "PinD", "PinE", "PinF" };
        }

        /// <summary>
        /// Register labels are matched to RegisterValues by position, so entry 0 names the first
        /// register value; a null array, a missing entry or an empty string leaves that register
        /// unlabelled.
        /// </summary>
        string[] registerstrings;
        /// <summary>
        /// CG库使用的比较寄存器的名称
        /// </summary>
        [Category("CGDynamicPicture")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string[] RegisterStrings
        {
            get { return registerstrings; }
            set { registerstrings = value; }
        }

        /// <summary>
        /// Pin names, one per output, are only stored and exposed here; nothing in this class reads
        /// them.
        /// </summary>
        string[] outputpinstrings;
        /// <summary>
        /// CG库使用的输出Pin的名称
        /// </summary>
        [Category("CGDynamicPicture")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string[] OutputPinStrings
        {
            get { return outputpinstrings; }
            set { outputpinstrings = value; }
        }

        string toptext = "CompareMatch";
        /// <summary>
        /// 图形设计界面上抬头文字
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TopText
        {
            get { return toptext; }
            set { toptext = value; }
        }

        string cycletext = "Cycle (msec)";
        /// <summary>
        /// 图形设计界面上周期文字
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CycleText
        {
            get { return cycletext; }
            set { cycletext = value; }
        }

        /// <summary>
        /// Register values that already have a dashed vertical line in the current relocation pass,
        /// so two waveforms whose edges fall on the same value do not produce the same line twice.
        /// </summary>
        List<int> dashlineregvalues = new List<int>();
        /// <summary>
        /// 重写父类方法：获取需要重徐的Path
        /// </summary>
        /// <param name="gpathproviders"></param>
        /// <returns></returns>
        protected override GraphicsContent GetAllRelocationGraphicsPath(ICollection<Drawer> gpathproviders)
        {
            // The list must be emptied before the base call, because the base runs
            // GetUpDownGraphicsPath during it; values left over from the previous pass would
            // otherwise suppress those lines.
            dashlineregvalues.Clear();
            return base.GetAllRelocationGraphicsPath(gpathproviders);
        }

        /// <summary>
        /// 重写父类方法：在绘制完成后执行，绘制处“0”字母
        /// </summary>
        /// <param name="g"></param>
        protected override void AfterUserDrawCompleted(Graphics g)
        {
            base.AfterUserDrawCompleted(g);

            CoordinateSystemInstance.GetVerticalLegth();

            // The "0" is placed half a font size to the left of the origin and slightly offset
            // vertically in coordinate-system units, then converted to control coordinates before
            // drawing.
            PointF tpoint = new PointF(-(this.Font.Size / 2), -2);
            PointF positionToDraw = CoordinateSystemInstance.TranslatePoint(tpoint, TranslateDirection.ToDefault);
            g.DrawString("0", this.Font, Brushes.Black, positionToDraw);

            // Labels are written only when the counter drawer draws its assistant lines; a
            // DownCounterDrawer, for example, returns false and gets no register names.
            if (RegisterValues != null && CounterDrawer.CanDraw && CounterDrawer.NeedDrawAssistantLines)
            {
                int count = 0;
                // count advances for every register value, labelled or not, so
                // RegisterStrings[count] and the 1-based index count + 1 always refer to the same
                // register.
                foreach (int i in RegisterValues)
                {
                    if (RegisterStrings != null && RegisterStrings.Length > count)
                    {
                        string str = RegisterStrings[count];
                        if (!string.IsNullOrEmpty(str))
                        {
                            // The label height is the point the ramp reaches at this register's
                            // value, offset by the height of the top drawer; an index past the
                            // value array yields -1 from GetRegisterLineHeigh.
                            double yposition = CounterDrawer.GetRegisterLineHeigh(count + 1) + RegionPicture.GetTopDrawerHeight();
                            if (yposition > 0)
                            {//绘制寄存器名称字符
                                // Each later register is pushed further left so labels do not
                                // overlap: with a 9 point default font and one-letter names,
                                // register 1 sits at x = -(1*9*1+2) = -11 and register 2 at
                                // -(2*9*1+2) = -20.
                                float xposition = -((count + 1) * GraphicsInfo.DefaultFont.SizeInPoints * str.Length + 2);
                                PointF ap = new PointF(xposition, (float)yposition+this.Font.Size/2);

                                ap = CoordinateSystemInstance.TranslatePoint(ap, TranslateDirection.ToDefault);
                                g.DrawString(str, this.Font, Brushes.Black, ap.X, ap.Y);
                            }
                        }
                    }
                    count++;
                }
            }
        }


        /// <summary>
        /// 取得当前寄存器ByRegsiter时的各辅助线的寄存器值
        /// </summary>
        /// <param name="count">用CounterDrawer绘制时相关联的，通道数</param>
        /// <param name="wavedrawer">波形发生器</param>
        /// <param name="state">波形状态</param>
        /// <param name="needcopy">是否需要复制</param>
        /// <returns></returns>
        protected virtual int[] GetAssistantUpDownLineReigsterValues(int count, WaveFormDrawer wavedrawer, WaveFormState state, out bool needcopy)
        {
            // This implementation always asks for the lines to be repeated per cycle; overrides
            // can clear needcopy to have them drawn once.
            needcopy = true;
            List<int> list = new List<int>();
            // Worked example: wave cycle 65535, ShiftRightLength 70000 and LowLevelLength 20000
            // give shiftlength 70000 % 65535 = 4465 and an edge at (4465 + 20000) % 65535 = 24465.
            int shiftlength = (int)state.ShiftRightLength % (int)wavedrawer.Cycle;
            double lowlength = wavedrawer.LowLevelLength;
            int result = -1;
            // A waveform that is high or low for the whole cycle has no edge inside it, so the
            // line falls back to the register value matching this waveform's number;
            // GetRegisterValue returns -1 when no such register exists.
            if (wavedrawer.HighLevelLength == wavedrawer.Cycle || wavedrawer.LowLevelLength == wavedrawer.Cycle)
            {
                result = GetRegisterValue(count, RegisterValues);
            }
            else
            {
                result = ((int)(shiftlength + lowlength)) % (int)wavedrawer.Cycle;
            }

            // A negative result means there is no position to mark, so nothing is added.
            if (result >= 0)
            {
                list.Add(result);
            }

            // When the output inverts on counter clear, the clear point at the picture's full
            // Cycle also gets a line; this is the counter's cycle, not the waveform drawer's.
            if (CounterClearInfo.OutpuIinvertWhenClear)
            {
                list.Add((int)Cycle);
            }
            return list.ToArray();
        }

        /// <summary>
        /// 重写父类方法：获去坡度至坡谷辅助线的Path
        /// </summary>
        /// <returns></returns>
        protected override GraphicsContent GetUpDownGraphicsPath()
        {
            
            GraphicsContent gcontent = new GraphicsContent();
            // The list is copied before reversing so the collection's own order is untouched;
            // walking it backwards means that when two waveforms share a value, the line uses the
            // height of the drawer that comes later in the collection.
            List<WaveFormDrawer> list = new List<WaveFormDrawer>(WaveFormCollection.WaveFormDrawers);
            list.Reverse();
            foreach(WaveFormDrawer wavedrawer in list)
            {
                if (wavedrawer.CanDraw)
                {
                    int count = WaveFormCollection.GetWaveFormNumber(wavedrawer);
                    WaveFormState state = WaveFormCollection.GetWaveFormState(wavedrawer);

                    bool needcopy = true;

                    int[] regvalues = GetAssistantUpDownLineReigsterValues(count, wavedrawer, state, out needcopy);
                    if (regvalues != null)
                    {
                        GraphicsContent assgcontent = new GraphicsContent();

                        foreach (int value in regvalues)
                        {
                            if (!dashlineregvalues.Contains(value))
                            {
                                float waveheight = (float)RegionPicture.GetDrawerHeight(wavedrawer);
                                dashlineregvalues.Add(value);
                                //绘制竖线
                                float widthp = (float)CoordinateSystemInstance.TranslateWidth(value);
                                float heightp = (float)RegionPicture.GetTopDrawerHeight();
                                // Each line runs vertically at the value's x position, between the
                                // waveform's own height and the top drawer's height.
                                System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
                                gpath.AddLine(new PointF(widthp, waveheight), new PointF(widthp, heightp));
                                assgcontent.AddGraphicsPath(gpath, GraphicsInfo.DefaultDashedPen);
                            }
                        }
                        // Copies are spaced one waveform cycle apart in drawing units, CopyTimes
                        // times, so the lines follow the repeated wave.
                        if (needcopy)
                        {
                            double width = CoordinateSystemInstance.TranslateWidth(wavedrawer.Cycle);
                            GraphicsContent copygcontent = Drawer.GraphicsContentCopy(assgcontent, CopyTimes, width);
                            gcontent.AddGraphicsContent(copygcontent);
                        }
                        else
                        {
                            gcontent.AddGraphicsContent(assgcontent);
                        }
                    }
                }
            }
            return gcontent;
        }

        /// <summary>
        /// 通过Count和寄存器值的个数，读取相应的寄存器值
        /// </summary>
        /// <param name="count"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        private int GetRegisterValue(int count, int[] values)
        {
            int result = -1;
            // count is 1-based: count 3 reads values[2], and a count beyond the array returns -1.
            int index = count - 1;
            if (values.Length > index)
            {
                result = values[index];
            }

            return result;
        }
    }
}
