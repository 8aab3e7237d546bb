/*
 * Gives one static entry point that returns a new PeriodTimerElement, typed as the base
 * TimerElement, on each call.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 时钟元素工厂
    /// </summary>
    public static class TimerElementFactory
    {
        /// <summary>
        /// 创建周期时钟元素
        /// </summary>
        /// <returns></returns>
        public static TimerElement CreatePeriodElement()
        {
            return new PeriodTimerElement();
        }
    }
}
