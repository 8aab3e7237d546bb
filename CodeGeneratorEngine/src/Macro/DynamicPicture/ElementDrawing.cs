namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 图形界面中元素名称对应的常量
    /// </summary>
    public class ElementDrawing
    {
        /// <summary>
        /// 波形发生器
        /// </summary>
        public const string WaveFormDrawer = "WaveFormDrawer";
        /// <summary>
        /// 向上计数器
        /// </summary>
        public const string UpCounterDrawer = "UpCounterDrawer";
    }
}
