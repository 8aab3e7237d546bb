namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Error state of a macro, saved as text in the macro item's "error" metadata.
    /// </summary>
    public enum MacroErrorStatus
    {
        NoError = 0,
        InputError = 1,
        NeedUpdate = 2,
        PinViewConflictError = 3
    }
}
