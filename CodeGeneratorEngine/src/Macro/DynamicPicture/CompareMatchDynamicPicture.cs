/*
 * Draws a compare-match timer diagram made of one counter drawer and a set of numbered waveform
 * drawers, each waveform paired with a WaveFormState inside a WaveFormCollection. Callers feed
 * register values, waveform states and counter-clear settings through SetGraphicsData or the
 * properties, which then choose between a full Refresh and a coordinate-system refresh. Each
 * relocation pass derives the counter cycle from the clear settings, lets subclasses reshape
 * waves, resizes the drawers and hides waveforms whose state cannot output. It then delegates to
 * the base and appends up/down assistant lines. After each drawer is drawn, AfterDrawContent
 * repeats its content copytimes times across the control, applies inversion and shift to
 * waveforms, and moves height drawers into their region.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 比较寄存器的DynamicPicture
    /// </summary>
    [ToolboxItem(false)]
    public class CompareMatchDynamicPicture : RegionDynamicPicture
    {
        /// <summary>
        /// Created once in the constructor and never replaced; RegisterValues, Cycle and
        /// RefreshDrawer all write into this instance.
        /// </summary>
        private CounterDrawer countdrawer;
        /// <summary>
        /// Holds the same array reference that the RegisterValues setter hands to the counter
        /// drawer.
        /// </summary>
        private int[] registervalues;
        /// <summary>
        /// /属性：计数器
        /// </summary>
        protected CounterDrawer CounterDrawer
        {
            get { return countdrawer; }
        }

        /// <summary>
        /// 创建相应的计数器DRAWER
        /// </summary>
        /// <returns></returns>
        protected virtual CounterDrawer CreateCounterDrawer()
        {
            // The default counter counts up over 65535; subclasses override this to supply another
            // counter type. It is called from the base constructor, so an override runs before any
            // derived constructor body.
            return new UpCounterDrawer(65535);
        }

       
        /// <summary>
        /// 构造函数
        /// </summary>
        public CompareMatchDynamicPicture() : this(2)
        {
        }

        /// <summary>
        /// Number of times each drawer's content is repeated horizontally; it is recomputed on
        /// every size change.
        /// </summary>
        private int copytimes = 4;

        private WaveFormCollection waveformcollection = new WaveFormCollection();
        private CounterClearInfomation clearinfo = new CounterClearInfomation();

        /// <summary>
        /// Number of requested outputs; waveform drawers beyond it are kept but hidden.
        /// </summary>
        private int outputcount =1;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="outputcount">输出管脚个数</param>
        public CompareMatchDynamicPicture(int outputcount)
        {
            // The counter drawer must exist first, because the RegisterValues and Cycle setters
            // used below write into it.
            countdrawer = CreateCounterDrawer();

            this.outputcount = outputcount;
            RefreshOutputCount(outputcount);
           
            RegisterDrawerProvider(countdrawer);

            // Removing the handler before adding it keeps it attached exactly once.
            this.SizeChanged -= new EventHandler(SizeChange);
            this.SizeChanged += new EventHandler(SizeChange);

            // Setting Cycle rescales the coordinate system and resizes all drawers for a full
            // count of 65535.
            Cycle = 65535;

            // Default values for four compare registers, used until callers set their own.
            RegisterValues = new int[] { 10000, 20000, 30000, 40000 };
        }

        /// <summary>
        /// 属性：图形界面波形发生器控件集合
        /// </summary>
        protected WaveFormCollection WaveFormCollection
        {
            get{ return waveformcollection; }
        }

        /// <summary>
        /// 事件响应函数：控件大小改变后响应的函数，刷新绘制信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SizeChange(object sender, EventArgs e)
        {
            // Worked example: a 400 px wide control whose cycle spans 150 px gives 400 / 150 =
            // 2.67, truncated to 2, plus 2 extra copies = 4, leaving spare repeats beyond the
            // visible width for shifted waves.
            copytimes = (int)(this.Size.Width / CoordinateSystemInstance.TranslateWidth(Cycle)) + 2;
            RefreshDrawers(DrawerRefreshReason.GuiSizeChanged);
        }

        /// <summary>
        /// Cleared through SupporrUpDownLine to leave the assistant lines out of relocation passes.
        /// </summary>
        private bool supporrupdownline = true;
        /// <summary>
        /// 重写父类方法：获取所有需要重徐的Path
        /// </summary>
        /// <param name="gpathproviders"></param>
        /// <returns></returns>
        protected override GraphicsContent GetAllRelocationGraphicsPath(ICollection<Drawer> gpathproviders)
        {
            //刷新周期
            RefreshCycleByClearInfo(RegisterValues);

            //刷新输出高低电平
            RefreshWaveByRegisterValues(RegisterValues);

            // Drawer sizes depend on the cycle just computed, so they are refreshed after the
            // cycle and wave updates and before any paths are built.
            RefreshDrawers(DrawerRefreshReason.GuiSizeChanged);

            foreach (Drawer drwer in gpathproviders)
            {

                if (drwer is WaveFormDrawer)
                {
                    WaveFormDrawer wdrawer = (WaveFormDrawer)drwer;
                   

                    WaveFormState state = waveformcollection.GetWaveFormState(wdrawer);
                    // A waveform is drawn only while its state allows output; this is how outputs
                    // above OutputCount disappear without their drawers being removed.
                    if (state != null)
                    {
                        wdrawer.CanDraw = state.CanOutput;
                    }
                }
            }

            GraphicsContent gcontent = base.GetAllRelocationGraphicsPath(gpathproviders);

            //坡度-坡谷辅助线
            if (SupporrUpDownLine)
            {
                // Subclasses supply the assistant lines; the version in this class returns empty
                // content.
                GraphicsContent gcontentadd = GetUpDownGraphicsPath();
                gcontent.AddGraphicsContent(gcontentadd);
            }
            return gcontent;
        }

        /// <summary>
        /// 子类重写父类方法：获取坡度至坡谷辅助线Path
        /// </summary>
        /// <returns></returns>
        protected virtual GraphicsContent GetUpDownGraphicsPath()
        {
            GraphicsContent gcontent =new GraphicsContent();
            return gcontent;
        }

        /// <summary>
        /// 计数寄存器清零情况而刷新计数寄存器周期
        /// </summary>
        protected virtual void RefreshCycleByClearInfo(int[] values)
        {
            // The cycle follows a register only when the counter clears on a register match;
            // ClearCount is the 1-based register index, so ClearCount 2 with values {10000, 20000,
            // 30000, 40000} sets Cycle to 20000.
            if (CounterClearInfo.ClearType == CounterClearType.ByRegister && CounterClearInfo.ClearCount>0)
            {
                int value = GetRegisterValue(CounterClearInfo.ClearCount, values);
                // A missing register, reported as -1, or a zero value leaves the cycle unchanged.
                if (value > 0)
                {
                    // Comparing first avoids a rescale and a drawer refresh when the cycle already
                    // matches.
                    if (Cycle != value)
                    {
                        Cycle = value;
                    }
                }
            }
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
            // Converts the 1-based count into an array index; the result stays -1 when the array
            // is too short.
            int index = count - 1;
            if (values.Length > index)
            {
                result = values[index];
            }

            return result;
        }

        /// <summary>
        /// 子类重写父类方法：根据寄存器值刷新比较寄存器波形
        /// </summary>
        /// <param name="registervalues"></param>
        protected virtual void RefreshWaveByRegisterValues(int[] registervalues)
        {
        }

        /// <summary>
        /// 重写父类方法：绘制完Drawer后额外的操作
        /// </summary>
        /// <param name="drawer"></param>
        /// <param name="content"></param>
        /// <param name="allcompleted"></param>
        protected override void AfterDrawContent(Drawer drawer, GraphicsContent content,bool allcompleted)
        {
            // One matrix is reused for the shift translation below.
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();

            if (drawer is WaveFormDrawer)
            {
                    #region 当是波形继电器的时候

                WaveFormDrawer wavedrawer = (WaveFormDrawer)drawer;
                // The drawer's cycle and high level length are saved because RedrawWave may change
                // them; they are restored at the end so those changes last only for this draw.
                double cycle = wavedrawer.Cycle;
                double highlen = wavedrawer.HighLevelLength;
                //根据StateElement的基本值更新所有属性
                if (waveformcollection.ContainWaveForm(wavedrawer))
                {
                    WaveFormState currentstate = GetWaveDrawerStateByDrawer(wavedrawer);

                    if (currentstate != null)
                    {
                        // A snapshot of the state is kept so RedrawWave and the later steps may
                        // alter it; it is copied back once the content is built.
                        WaveFormState beforestate = new WaveFormState(currentstate);
                        RedrawWave(wavedrawer, currentstate, content);

                        #region 需要取反时
                        // Inversion happens before copying, so every repeat comes out inverted.
                        if (currentstate.NeedInvert)
                        {
                            Invert(content);
                        }
                        #endregion

                        #region 进行复制处理

                        // Only waveforms with a non-negative number in the collection are repeated
                        // and shifted; any others keep their single drawn period.
                        if (waveformcollection.GetWaveFormNumber(wavedrawer) >= 0)
                        {
                            GraphicsContent copycontent = GraphicsContentExendCopy(drawer, content, copytimes);

                            //将原来的内容替换掉
                            content.Clear();
                            content.AddGraphicsContent(copycontent);

                            //平移变化
                            double width = 0;
                            // Relative shifts wrap within one waveform cycle and Absolute shifts
                            // use the full length: with cycle 65535 and ShiftRightLength 70000,
                            // Relative moves the wave by 4465 units and Absolute by 70000. Any
                            // other mode leaves the width at 0.
                            if (currentstate.ShiftMode == ShiftMode.Relative)
                            {
                                width = CoordinateSystemInstance.TranslateWidth(currentstate.ShiftRightLength % wavedrawer.Cycle);
                            }
                            else if (currentstate.ShiftMode == ShiftMode.Absolute)
                            {
                                width = CoordinateSystemInstance.TranslateWidth(currentstate.ShiftRightLength);
                            }
                            matrix.Reset();
                            matrix.Translate((float)(width), 0);

                            content.Transform(matrix);
                        }
                       #endregion
                        // Restores the values captured before RedrawWave.
                        currentstate.CopyFrom(beforestate);
                    }
                    wavedrawer.Cycle = cycle;
                    wavedrawer.HighLevelLength = highlen;
    
                }
                else
                {

                    // Waveform drawers outside the collection are only repeated, with no
                    // state-driven redraw, inversion or shift.
                    GraphicsContent copycontent = GraphicsContentExendCopy(drawer, content, copytimes);

                    //将原来的内容替换掉
                    content.Clear();
                    content.AddGraphicsContent(copycontent);
                }

                #endregion
            }
            else
            {

                // Non-waveform drawers, such as the counter, are repeated the same number of
                // times.
                GraphicsContent copycontent = GraphicsContentExendCopy(drawer, content, copytimes);

                //将原来的内容替换掉
                content.Clear();
                content.AddGraphicsContent(copycontent);
            }

            // Height drawers are offset after repetition, so every copy lands in the drawer's own
            // band.
            HeightDrawer referdrawer = drawer as HeightDrawer;
            if (referdrawer != null && referdrawer.CanDraw)
            {
                // 根据当前绘制区域加偏移量
                TransformByHeight(referdrawer, content);
            }
            base.AfterDrawContent(drawer, content, allcompleted);

        }

        /// <summary>
        /// 根据高度加偏移
        /// </summary>
        /// <param name="heigtdrawer"></param>
        /// <param name="content"></param>
        protected void TransformByHeight(HeightDrawer heigtdrawer, GraphicsContent content)
        {
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            float height = (float)RegionPicture.GetDrawerHeight(heigtdrawer);
            // Only the y offset changes; x positions set by repetition and shifting stay as they
            // are.
            matrix.Translate(0, (float)height);
            content.Transform(matrix);
        }
        
        /// <summary>
        /// 波形取反
        /// </summary>
        /// <param name="content"></param>
        protected void Invert(GraphicsContent content)
        {
            RectangleF rect = content.GetBounds();

            // A flat line has zero-height bounds and nothing to mirror within, so it is rebuilt as
            // a flat line at the opposite level.
            if (rect.Height == 0)
            {//当取反后高度为0的时候，重新构造
                // With no waveform drawers, flat content is left as it was.
                if (waveformcollection.Count > 0)
                {
                    // The first waveform drawer's height serves as the high level for every
                    // waveform.
                    double height = waveformcollection.WaveFormDrawers[0].Height;
                    double offset = rect.Location.Y;
                    System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();

                    // A line lying at y = 0 moves to y = height, and any other flat line moves to
                    // y = 0, keeping the same width.
                    if (offset == 0)
                    {
                        gpath.AddLine(new PointF(0, (float)height), new PointF(rect.Width, (float)height));
                    }
                    else
                    {
                        gpath.AddLine(new PointF(0, 0), new PointF(rect.Width, 0));
                    }
                    
                    content.Clear();
                    content.AddGraphicsPath(gpath);
                }
            }
            else
            {
                Drawer.Invert(content, content.GetBounds());
            }
        }


        /// <summary>
        /// 重绘波形
        /// </summary>
        /// <param name="wavedrawer"></param>
        /// <param name="state"></param>
        /// <param name="content"></param>
        protected virtual void RedrawWave(WaveFormDrawer wavedrawer,WaveFormState state, GraphicsContent content)
        { }

        /// <summary>
        /// 属性：复制次数
        /// </summary>
        protected int CopyTimes
        {
            get { return copytimes; }
            set { copytimes = value; }
        }

        /// <summary>
        /// 属性：波形发生器控件集合
        /// </summary>
        protected WaveFormDrawer[] WaveDrawers
        {
            get { return waveformcollection.WaveFormDrawers.ToArray(); }
        }

        /// <summary>
        /// 设置波形发生器的个数
        /// </summary>
        /// <param name="outputcount"></param>
        private void SetWaveFormDrawerCount(int outputcount)
        {
            // Every drawer is re-enabled here; whether it is finally shown is decided by its
            // state's CanOutput during the next relocation pass.
            foreach (WaveFormDrawer drawer in waveformcollection.WaveFormDrawers)
            {
                drawer.CanDraw = true;
            }

            // Waveforms are numbered from 1; existing ones up to the requested count are switched
            // back on.
            for (int i = 1; i <= outputcount && i <= waveformcollection.Count; i++)
            {
                WaveFormState existingstate = GetWaveDrawerStateByConut(i);
                if (existingstate != null)
                {
                    existingstate.CanOutput = true;
                }
            }

            if (waveformcollection.Count < outputcount)
            {//个数比较小时，增加Drawer

                // Example: with 2 existing drawers and outputcount 4, drawers 3 and 4 are created.
                // Each gets a cycle of 65535 and a state that starts low, goes high on match and
                // is not inverted, and each is registered for drawing.
                for (int i = waveformcollection.Count; i < outputcount; i++)
                {
                    WaveFormDrawer tempwavedrawer = new WaveFormDrawer(65535, 0);
                    waveformcollection.AddWaveFormDrawer(i + 1, tempwavedrawer);

                    WaveFormState state = CreateWaveFormState(0);
                    state.NeedInvert = false;
                    state.CanOutput = true;
                    state.OutputControl = CompareOutputControl.OutputHighLevel;
                    state.InitialOutputLevel = OutputLevel.LowLevel;

                    waveformcollection.SetWaveFormState(tempwavedrawer, state);
              
                    RegisterDrawerProvider(tempwavedrawer);
                }
            }
            else if (waveformcollection.Count > outputcount)
            {//个数比传入大时，设置不再绘制
                // Surplus drawers and their states are kept: with 4 drawers and outputcount 2,
                // states 3 and 4 lose CanOutput and are hidden on the next pass.
                for (int i = outputcount + 1; i <= waveformcollection.Count; i++)
                {
                    WaveFormState state = GetWaveDrawerStateByConut(i);
                    state.CanOutput = false;
                }
            }
        }

        /// <summary>
        /// 重写父类方法：将计数器Drawer按照WaveFormDrawer排序
        /// </summary>
        /// <param name="drawers"></param>
        protected override void SortDrawers(IList<Drawer> drawers)
        {
            // The counter is moved to the front of the draw list.
            if (drawers.Contains(CounterDrawer))
            {
                drawers.Remove(CounterDrawer);
                drawers.Insert(0, CounterDrawer);
            }

            //把波形放在Drawer集合的末尾，为的是方便于重绘的时候使用
            foreach (WaveFormDrawer wavedrawer in waveformcollection.WaveFormDrawers)
            {
                // Waveforms keep their collection order at the end, and a waveform not already in
                // the list is not added.
                if (drawers.Contains(wavedrawer))
                {
                    drawers.Remove(wavedrawer);
                    drawers.Add(wavedrawer);
                }
            }
        }

        /// <summary>
        /// 根据计数取得波形寄存器DRAWER
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        protected WaveFormDrawer GetWaveDrawerByConut(int count)
        {
            return waveformcollection.GetWaveFormDrawer(count);
        }

        /// <summary>
        /// 根据计数取得波形寄存器DRAWER的State
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        protected WaveFormState GetWaveDrawerStateByConut(int count)
        {
            // Returns null when no waveform has that number.
            WaveFormDrawer tempwavedrawer = GetWaveDrawerByConut(count);
            if (tempwavedrawer !=null)
            {
                return waveformcollection.GetWaveFormState(tempwavedrawer);
            }

            return null;
        }

        /// <summary>
        /// 根据波形寄存器DRAWER取得相关联的State
        /// </summary>
        /// <param name="drawer"></param>
        /// <returns></returns>
        protected WaveFormState GetWaveDrawerStateByDrawer(WaveFormDrawer drawer)
        {
            // Returns null for a null drawer or one outside the collection.
            if (drawer != null && waveformcollection.ContainWaveForm(drawer))
            {
                return  waveformcollection.GetWaveFormState(drawer);
            }
            return null;
        }

        
        /// <summary>
        /// 属性：波形相关联数据的集合
        /// </summary>
        [Category("CGDynamicPicture")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public virtual WaveFormState[] WaveFormStates
        {
            get
            {
                 // The getter returns the stored state objects themselves, limited to the first
                 // OutputCount, so changing them changes the drawing.
                 WaveFormState[] states = waveformcollection.WaveFormStates.ToArray();
                 WaveFormState[] states1 = new WaveFormState[OutputCount];
                 for (int i = 0; i < OutputCount; i++)
                 {
                    states1[i] = CreateWaveFormState(0);
                      states1[i] = states[i];
                 }
                return states1;
            }
            set
            {
                // The setter copies values into the existing states field by field instead of
                // replacing them; entries beyond OutputCount are ignored, and a null entry leaves
                // that state as it was.
                WaveFormState[] states = WaveFormStates;

                if (value != null)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (states.Length > i)
                        {
                            states[i].CopyFrom(value[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 虚方法：获取波形数据
        /// </summary>
        /// <param name="shiftrightlength"></param>
        /// <returns></returns>
        protected virtual WaveFormState CreateWaveFormState(int shiftrightlength)
        {
            // Overrides can return a derived state type; SetWaveFormDrawerCount uses this for
            // every new waveform.
            return new WaveFormState(shiftrightlength);
        }

        /// <summary>
        /// 属性：与计数寄存器相关联的数据
        /// </summary>
        [Category("CGDynamicPicture")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public virtual CounterClearInfomation CounterClearInfo
        {
            get{return clearinfo;}
            protected set
            {
                clearinfo = value;
            }
        }

        /// <summary>
        /// 属性：图形界面上与计数寄存器相关联的比较数据
        /// </summary>
        [Category("CGDynamicPicture")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int[] RegisterValues
        {
            get { return registervalues; }
            // The same array also goes to the counter drawer, which uses it for assistant lines
            // and label heights.
            set { registervalues = value; countdrawer.RegisterValues = value; }
        }

        /// <summary>
        /// 属性： 输出点的个数
        /// </summary>
        [Category("CGDynamicPicture")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OutputCount
        {
            get
            {
                return outputcount;
            }
            set
            {
                // Changing the count adds or hides waveforms and then repaints the whole control.
                outputcount = value;
                RefreshOutputCount(value);
                Refresh();
            }
        }

        private void RefreshOutputCount(int value)
        {
            SetWaveFormDrawerCount(value);
        }

        /// <summary>
        /// 刷新Drawer
        /// </summary>
        /// <param name="reason">为什么刷新，一般情况下是EnableState的值源于Drawer，反而不知道为何刷新</param>
        private void RefreshDrawers(DrawerRefreshReason reason)
        {
            // Every registered drawer is visited; the RefreshDrawer in this class does not use the
            // reason.
            foreach (Drawer drawer in AllDrawers)
            {
                    RefreshDrawer(drawer, reason);
            }
        }

        /// <summary>
        /// 刷新Drawer
        /// </summary>
        /// <param name="drawer"></param>
        /// <param name="reason"></param>
        protected virtual void RefreshDrawer(Drawer drawer,DrawerRefreshReason reason)
        {
            if (drawer is CounterDrawer)
            {
                CounterDrawer counterdrawer = (CounterDrawer)drawer;
                RectangleF bounds = RegionPicture.GetDrawerBound(counterdrawer);

                // Example: a counter region 50 high gives a counter height of 45, nine tenths of
                // the bound, and the counter cycle is set to match.
                countdrawer.Height = ((float)bounds.Height)*9/10;

                countdrawer.Cycle = Cycle;
                
            }
            else if (drawer is CycleDrawer)
            {
                CycleDrawer cyclediawer = (CycleDrawer)drawer;
                if (cyclediawer.CanDraw)
                {
                    // Other drawable cycle drawers take six tenths of their bound, so 50 becomes
                    // 30; the counter never reaches this branch because the first test catches it.
                    double height = RegionPicture.GetDrawerBound(cyclediawer).Height*6 / 10;

                    cyclediawer.Height = height;
                    cyclediawer.Cycle = Cycle;
                }
            }
        }

        /// <summary>
        /// 属性：计数器的周期
        /// </summary>
        [Browsable(false)]
        [Category("CGDynamicPicture")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Cycle
        {
            get
            {
                return countdrawer.Cycle;
            }
            set
            {
                // The coordinate system is rescaled first, so the drawer refresh that follows
                // works against the new scale.
                if (NeedRefreshScaleByCycle)
                {
                    RefreshScale(value);
                }

                countdrawer.Cycle = value;
                RefreshDrawers(DrawerRefreshReason.CycleChanged);
            }
        }

        /// <summary>
        /// 重写父类方法：重置Drawer，计数器使用默认高度
        /// </summary>
        protected override void ResetCore(ReadOnlyCollection<Drawer> needresetdrawers)
        {
            // The counter height goes back to 10 only when the counter is among the drawers being
            // reset, and only after the base reset has run.
            base.ResetCore(needresetdrawers);

            if (needresetdrawers.Contains(this.CounterDrawer))
            {
                //设置默认高度
                this.CounterDrawer.Height = 10;
            }
        }

        /// <summary>
        /// 刷新比例
        /// </summary>
        /// <param name="value"></param>
        private void RefreshScale(double value)
        {
            this.CoordinateSystemInstance.Scale(value);
        }

        /// <summary>
        /// 属性：属性：当改变记录计数值的时候，是否刷新窗口各绘制各种的比例，包括坐标轴。波形高低电平等
        /// 这里将INTERBEEP设置为False，这是特殊情况所至
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected virtual bool NeedRefreshScaleByCycle
        {
            get
            {
                // Subclasses return false to keep the current scale when Cycle changes.
                return true;
            }
        }

        /// <summary>
        /// 多寄存器设置值
        /// </summary>
        /// <param name="regvalues"></param>
        /// <param name="wavestates"></param>
        /// <param name="clearinfo"></param>
        public void SetGraphicsData(int[] regvalues, WaveFormState[] wavestates, CounterClearInfomation clearinfo)
        {
            // Refreshes on its own, since customrefresh is false.
            SetGraphicsData(regvalues, wavestates, clearinfo, false);
        }

        /// <summary>
        /// 多寄存器设置值，将设置与刷新分离
        /// </summary>
        /// <param name="regvalues"></param>
        /// <param name="wavestates"></param>
        /// <param name="clearinfo"></param>
        /// <param name="customrefresh">True：不进行刷新，需要外部调用Refresh()，False则相反</param>
        public void SetGraphicsData(int[] regvalues, WaveFormState[] wavestates, CounterClearInfomation clearinfo,bool customrefresh)
        {
            //比较寄存器的值是否发生改变
            bool istotologicalrefresh = false;
            if (regvalues != null)
            {
                int[] beforevalues = this.RegisterValues;
                // Register values count as changed only when both arrays exist, have equal length
                // and differ at some position.
                istotologicalrefresh = CheckRegisterValues(beforevalues, regvalues);
                RegisterValues = regvalues;
            }

            //State的数据值是否发生改变
            bool isgeometricaspecteschanged = false;
            if (wavestates != null)
            {
                WaveFormState[] beforestates = WaveFormStates;

                //当改变的不仅仅是几何形状的时候
                if (!istotologicalrefresh && !customrefresh)
                {
                    for (int i = 0; i < wavestates.Length; i++)
                    {
                        if (beforestates.Length > i)
                        {
                            // WaveFormState keeps object's Equals, so this compares instances, not
                            // field values.
                            if (!beforestates[i].Equals(wavestates[i]))
                            {
                                isgeometricaspecteschanged = true;
                                break;
                            }
                        }
                    }
                }

                // Values are copied into the stored states through the WaveFormStates setter.
                WaveFormStates = wavestates;
            }

            //清零事件
            if (clearinfo != null)
            {
                // A different clear type or invert-on-clear flag forces a full refresh, as does a
                // different register index when clearing by register.
                if (clearinfo.ClearType != CounterClearInfo.ClearType || clearinfo.OutpuIinvertWhenClear != CounterClearInfo.OutpuIinvertWhenClear)
                {
                    istotologicalrefresh = true;
                }
                else if (clearinfo.ClearType == CounterClearType.ByRegister && clearinfo.ClearCount != CounterClearInfo.ClearCount)
                {
                    istotologicalrefresh = true;
                }

                // The clear type, index and invert-on-clear flag are copied into the stored clear settings.
                CounterClearInfo.ClearType = clearinfo.ClearType;
                CounterClearInfo.ClearCount = clearinfo.ClearCount;
                CounterClearInfo.OutpuIinvertWhenClear = clearinfo.OutpuIinvertWhenClear;
            }

            // With customrefresh the caller must call Refresh afterwards; otherwise a full refresh
            // takes precedence over a coordinate-system refresh.
            if (!customrefresh)
            {                //当改变属性后刷新控件
                if (istotologicalrefresh)
                {
                    Refresh();
                }
                else if (isgeometricaspecteschanged)
                {
                    Refresh(RefreshType.CoordinateSystem);
                }
            }

        }

        /// <summary>
        /// 多寄存器设置值
        /// </summary>
        /// <param name="regvalues"></param>
        /// <param name="wavestates"></param>
        public void SetGraphicsData(int[] regvalues, WaveFormState[] wavestates)
        {
            SetGraphicsData(regvalues, wavestates, null);
        }

        /// <summary>
        /// 设置一组寄存器值
        /// </summary>
        /// <param name="regvalues"></param>
        public void SetGraphicsData(int[] regvalues)
        {
            // The null arguments leave the waveform states and clear settings unchanged.
            SetGraphicsData(regvalues, null, null);
        }

        /// <summary>
        /// 设置 WaveFormStates
        /// </summary>
        /// <param name="wavestates"></param>
        public void SetGraphicsData(WaveFormState[] wavestates)
        {
            SetGraphicsData(null, wavestates, null);
        }

        /// <summary>
        /// 设置 Clear数据
        /// </summary>
        /// <param name="clearinfo"></param>
        public void SetGraphicsData(CounterClearInfomation clearinfo)
        {
            SetGraphicsData(null, null, clearinfo);
        }

        /// <summary>
        /// 比较寄存器的值是否有变化
        /// </summary>
        /// <param name="beforevalues"></param>
        /// <param name="currentvalues"></param>
        /// <returns></returns>
        private bool CheckRegisterValues(int[] beforevalues, int[] currentvalues)
        {
            if (beforevalues != null && currentvalues != null && currentvalues.Length == beforevalues.Length)
            {
                for (int i = 0; i < currentvalues.Length; i++)
                {
                    if (currentvalues[i] != beforevalues[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 在设计器上是否显示辅助线,为了使得INTER BEEP库不需要显示坡度至坡谷辅助线
        /// </summary>
        [Category("CGDynamicPicture")]
        public virtual bool SupporrUpDownLine
        {
            get { return supporrupdownline; }
            set { supporrupdownline = value; }
        }
    }

    /// <summary>
    /// 概要：波形状态类
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandTypeConverter))]
    public class WaveFormState
    {

        // 在总比较匹配发生时是否输出有效电平
        // true：输出
        // false：不输出
        private bool canoutput;

        // 是否需要反转波形电平
        // true：反转
        // false：不反转
        private bool needinvert;

        // 发生器从开始位置向右位移的数值
        // 范围：0 -65535
        private double shiftrightlength ;

        /// <summary>
        /// Read by AfterDrawContent to decide how ShiftRightLength moves the drawn wave.
        /// </summary>
        private ShiftMode shiftmode;

        /// <summary>
        /// 发生器初始输出电平（从对应管脚的00点开始起）
        /// 指在该初始值，产生的是高电平还是低电平
        /// </summary>
        private OutputLevel initialoutputlevel = OutputLevel.LowLevel;

        /// <summary>
        /// 匹配发生输出控制
        /// </summary>
        private CompareOutputControl outputcontrol = CompareOutputControl.OutputLowLevel;

        /// <summary>
        /// 关联两个相邻寄存器中较大寄存器的发生输出控制
        /// </summary>
        private CompareOutputControl outputcontrolrelate = CompareOutputControl.OutputLowLevel;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public WaveFormState()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="state"></param>
        public WaveFormState(WaveFormState state)
        {
            // CopyFrom ignores null, so a null source leaves the default values.
            this.CopyFrom(state);
        }

        #region 属性

        /// <summary>
        /// 属性：在总比较匹配发生时是否输出有效电平
        /// </summary>
        public bool CanOutput
        {
            get
            {
                return canoutput;
            }
            set
            {
                canoutput = value;
            }
        }

        /// <summary>
        /// CanOutput,ShiftRightLength,InitialOutputLevel,OutputControl,NeedInvert,ShiftMode赋值
        /// </summary>
        /// <param name="state"></param>
        public virtual void CopyFrom(WaveFormState state)
        {
            if (state != null)
            {
                this.CanOutput = state.CanOutput;
                this.shiftrightlength = state.ShiftRightLength;
                this.InitialOutputLevel = state.InitialOutputLevel;
                this.OutputControl = state.OutputControl;
                this.NeedInvert = state.NeedInvert;
                this.shiftmode = state.ShiftMode;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="shiftrightlength"></param>
        public WaveFormState(int shiftrightlength)
        {
            // The other fields keep their defaults: no output, no inversion, a low initial level
            // and low output on match.
            this.shiftrightlength = shiftrightlength;
        }

        /// <summary>
        /// 属性：反转波形电平
        /// </summary>
        [Browsable(false)]
        public bool NeedInvert
        {
            get
            {
                return needinvert;
            }
            set
            {
                needinvert = value;
            }
        }

        /// <summary>
        /// 属性：波形冲计数开始位置向右位移的方式
        /// </summary>
        [Browsable(false)]
        public ShiftMode ShiftMode
        {
            get { return shiftmode; }
            set { shiftmode = value; }
        }

        /// <summary>
        /// 属性：波形从计数开始位置向右位移的数值
        /// </summary>
        [Browsable(false)]
        public double ShiftRightLength
        {
            get
            {
                return shiftrightlength;
            }
            set
            {
                shiftrightlength = value;
            }
        }

        /// <summary>
        /// 属性：发生器初始输出电平（从对应管脚的00点开始起）
        /// </summary>
        public virtual OutputLevel InitialOutputLevel
        {
            get
            {
                return initialoutputlevel;
            }
            set
            {
                initialoutputlevel = value;
            }
        }

        /// <summary>
        /// 属性：匹配发生输出控制
        /// </summary>
        public virtual CompareOutputControl OutputControl
        {
            get
            {
                return outputcontrol;
            }
            set
            {
                outputcontrol = value;
            }
        }

        /// <summary>
        /// 属性：关联两个相邻寄存器中较大寄存器的发生输出控制
        /// </summary>
        [Description("Output Control infomation of the bigger register between related two register!")]
        public virtual CompareOutputControl OutputControlRelate
        {
            get
            {
                return outputcontrolrelate;
            }
            set
            {
                outputcontrolrelate = value;
            }
        }
        #endregion
    
        /// <summary>
        /// Both overrides keep object's reference equality and hash code.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 清零信息结构
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandTypeConverter))]
    public class CounterClearInfomation
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CounterClearInfomation()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="countercleartype"></param>
        /// <param name="count"></param>
        public CounterClearInfomation(CounterClearType countercleartype,int count)
        {
            this.countercleartype = countercleartype;
            this.count = count;
        }

        /// <summary>
        /// 清零类型
        /// </summary>
        private CounterClearType countercleartype;

        /// <summary>
        /// 属性：计数寄存器的清零类型
        /// </summary>
        public CounterClearType ClearType
        {
            get { return countercleartype; }
            set
            {
                countercleartype = value;
            }
        }

        /// <summary>
        /// -1 stands for no register; RefreshCycleByClearInfo acts only on values above 0.
        /// </summary>
        private int count = -1;

        /// <summary>
        /// 属性：清零时是否反转输出
        /// </summary>
        [Browsable(false)]
        public bool OutpuIinvertWhenClear
        {
            get { return outputinvertwhenclear; }
            set { outputinvertwhenclear = value; }
        }

        /// <summary>
        /// Defaults to true, so a new instance inverts outputs on clear;
        /// AssistantCompareMatchDynamicPicture then also adds a line at the full cycle.
        /// </summary>
        private bool outputinvertwhenclear = true;

        /// <summary>
        /// 与Count寄存器计数值相等后清零时用到的寄存器的序号
        /// </summary>
        public int ClearCount
        {
            get { return count; }
            set
            {
                count = value;
            }
        }
    }
}
