/*
 * Immutable event data for a FunItem mode change: the tab to enable, the tab to disable and the
 * macro control involved. All three are fixed by the constructor and exposed through read-only
 * properties, so a handler cannot alter what later handlers see.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F;
using System;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// 表示 FunItem 系列组件功能改变后的事件参数。
    /// </summary>
    public class FunctionChangedEventArgs : EventArgs
    {
        private string enabletabname;
        private string disabletabname;
        private MacroControl macro;


        /// <summary>
        /// 初始化 FunctionChangedEventArgs 类新实例。
        /// </summary>
        /// <param name="enabletabname">要使能的Tab名。</param>
        /// <param name="disabletabname">要禁能的Tab名。</param>
        /// <param name="macro">宏控制对象。</param>
        public FunctionChangedEventArgs(string enabletabname, string disabletabname, MacroControl macro)
        {
            // Values are stored as given; null names or a null macro are not checked here.
            this.enabletabname = enabletabname;
            this.disabletabname = disabletabname;
            this.macro = macro;
        }


        /// <summary>
        /// 获取需要使能的Tab名称。
        /// </summary>
        public string EnableTab
        {
            get { return enabletabname; }
        }


        /// <summary>
        /// 获取需要禁能的Tab名称。
        /// </summary>
        public string DisableTab
        {
            get { return disabletabname; }
        }
        /// <summary>
        /// 获取宏控制对象。
        /// </summary>
        public MacroControl Macro
        {
            get { return macro; }
        }
    }






}
