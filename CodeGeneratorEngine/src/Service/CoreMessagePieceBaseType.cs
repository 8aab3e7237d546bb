namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Kind of a message piece: a line of the output window, a notice or question box, a status
    /// text or a progress report.
    /// </summary>
    public enum CoreMessagePieceBaseType
    {
        Message,
        Notice,
        Question,
        Status,
        Progress
    }
}
