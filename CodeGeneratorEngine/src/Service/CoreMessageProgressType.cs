namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// How a progress piece is shown.
    /// </summary>
    public enum CoreMessageProgressType
    {
        Moderate,
        ShowInStatusStrip
    }
}
