namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// Result of checking a number typed into a text box.
    /// </summary>
    public enum NumberErrorType
    {
        NoError = 0,
        NotInt = 1,
        NotDouble = 2,
        NotInRange = 3,
        None = NoError,
        NORMAL = NoError,
        NumberValid = NoError,
        ValidData = NoError,
        ConversionSuccessed = NoError,
        ConversionFailed = NotInt,
        Format = NoError,
        Invalid = NotInRange,
        Rang = NotInRange
    }
}
