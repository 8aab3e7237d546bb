/*
 * Base drawer for the counter ramp. It stores the compare register values and derives the ramp
 * slope from its height and cycle, but draws nothing itself; subclasses such as DownCounterDrawer
 * build the actual ramp. GetRegisterLineHeigh turns a register value into the height the ramp
 * reaches at that value, which AssistantCompareMatchDynamicPicture uses to place register labels.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 计数器Drawer的基类
    /// </summary>
    public class CounterDrawer : CycleDrawer
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cycle"></param>
        public CounterDrawer(int cycle)
        {
            Cycle = cycle;
            HeightExpandTimes = 1.5;
        }

        int[] registervalues;
        /// <summary>
        /// 比较计数器寄存器值，一般，比较寄存器的个数为4
        /// </summary>
        public int[] RegisterValues
        {
            get { return registervalues; }
            set { registervalues = value; }
        }

        /// <summary>
        /// Initial value only; every read of GradePercent overwrites it.
        /// </summary>
        double gradepercent = 40;
        /// <summary>
        /// 属性：坡度百分值
        /// </summary>
        public virtual double GradePercent
        {
            get
            {
                double width = CoordinateSystemInstance.TranslateWidth(Cycle);
                // Worked example: a Height of 45 over a cycle 150 units wide gives 45 * 100 / 150
                // = 30.
                gradepercent = Height * 100 / width;
                return gradepercent;
            }
        }

        /// <summary>
        /// 属性：是否需要绘制辅助线
        /// </summary>
        public virtual bool NeedDrawAssistantLines
        {
            get { return true; }
        }

        /// <summary>
        /// 重写父类方法：绘制图形
        /// </summary>
        /// <param name="coordinatesystem"></param>
        /// <returns></returns>
        public override GraphicsContent Draw(CoordinateSystem coordinatesystem)
        {
            return new GraphicsContent();
        }

        /// <summary>
        /// 获取寄存器对应的线条的高度
        /// </summary>
        /// <param name="registercount"></param>
        /// <returns></returns>
        public double GetRegisterLineHeigh(int registercount)
        {
            if (RegisterValues != null && registercount <= RegisterValues.Length)
            {
                int value =RegisterValues[registercount-1];
                // A value beyond the cycle is treated as 0, which puts its line at height 0.
                if (value > Cycle)
                {
                    value = 0;
                }
                double width = 0;
                if (CoordinateSystemInstance != null)
                {
                   width = CoordinateSystemInstance.TranslateWidth(value);
                }
                // Example: with GradePercent 30 and a value that translates to 50 units, the
                // height is 50 * 30 / 100 = 15. Without a coordinate system the result is 0, and
                // an index past the array gives -1.
                return CoordinateSystemInstance == null ? 0 : (width * GradePercent / 100);
            }
            return -1;
        }

        /// <summary>
        /// 重写父类IsOverLap属性，返回是否重合
        /// </summary>
        public override bool IsOverLap
        {
            get
            {
                //当周期值太小的时候，低电平和高电平线重叠
                if (Height < 1)
                {
                    return true;
                }
                return base.IsOverLap;
            }
        }
    }
}
