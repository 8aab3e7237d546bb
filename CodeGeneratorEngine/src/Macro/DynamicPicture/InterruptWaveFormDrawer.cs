/*
 * Waveform drawer whose high level has a fixed drawn length: it remembers the cycle passed to its
 * constructor. Whenever the cycle is set while a coordinate system is present, it resets
 * HighLevelLength from the coordinate width unit and zoom.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// RL78中间隔定时中断图形使用的WaveFormDrawer
    /// </summary>
    public class InterruptWaveFormDrawer : WaveFormDrawer
    {
        private int defaultcyle = 65535;//只在构造的时候覆盖父类的值
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cycle"></param>
        public InterruptWaveFormDrawer(int cycle)
            :    base(cycle,1000)
        {
            // Assigning again goes through this class's Cycle setter, which recalculates the high
            // level length.
            Cycle = cycle;
            defaultcyle = cycle;
            HeightExpandTimes = 0.5;
        }

        /// <summary>
        /// 属性：构造时传入的周期值
        /// </summary>
        public int DefaultCycle
        {
            get { return defaultcyle; }
        }

        /// <summary>
        /// 重写父类属性：周期
        /// </summary>
        public override double Cycle
        {
            get
            {
                return base.Cycle;
            }
            set
            {
                base.Cycle = value;

                //刷新高电平长度
                if (CoordinateSystemInstance != null)
                {
                    // Example: WidthUnit 100 and ZoomInTimes 2 give a high level length of 500,
                    // whatever the cycle.
                    HighLevelLength = 2.5 * CoordinateSystemInstance.WidthUnit * ZoomInTimes;
                }
            }
        }
    }
}
