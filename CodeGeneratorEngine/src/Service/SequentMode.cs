namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// How pin-set text is ordered; matched by name ignoring case.
    /// </summary>
    public enum SequentMode
    {
        Default,
        Channel,
        ChannelWithNoCombine
    }
}
