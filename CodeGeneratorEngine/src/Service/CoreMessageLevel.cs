namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Level of a message piece.
    /// </summary>
    public enum CoreMessageLevel
    {
        Info,
        Information = Info,
        Notification,
        Warning,
        Error,
        Ananer,
        UnRecover
    }
}
