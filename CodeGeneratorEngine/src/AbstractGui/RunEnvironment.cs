namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// The environment the work bench runs in; saved as the "RunEnvironment" option.
    /// </summary>
    public enum RunEnvironment
    {
        FrameWork
    }
}
