namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of IStandlySaveCapable.
    /// </summary>
    public interface IStandlySaveCapable
    {
        /// <summary>
        /// Marks content that can be saved on its own.
        /// </summary>
        bool CanStandlySave {
            get;
        }
    }
}
