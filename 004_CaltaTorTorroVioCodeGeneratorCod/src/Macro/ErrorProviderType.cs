using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Selects the kind of error shown for a control.
    /// </summary>
    public enum ErrorProviderType
    {
        Pin,
        Interrupt,
        TextRange,
        Function,        
        Warning,
        NotValidItem,
        Normal,
        TextRegex,
        PinConflict = Pin,
        PinConflictDetected = Pin,
        Port = Pin,
        Conflict = Pin,
        TextBoxRange = TextRange,
        Range = TextRange,
        ValueOutRange = TextRange,
        NumValueOutOfRangeError = TextRange,
        RegisterRangeError = TextRange,
        UnitTimeError = TextRange,
        UnitError = TextRange,
        Unit = TextRange,
        M = TextRange,
        ClockSetting = TextRange,
        ClockConflictError = Warning,
        BindingError = Warning,
        Error = TextRange,
        HardError = TextRange,
        ExternalError = TextRange,
        ADPExceptionError = TextRange,
        Red = TextRange,
        Dependency = TextRange,
        Program = TextRange,
        AllowControlOutput = TextRange,
        UpdateModel = Warning,
        ERRORPROVIDERCUSTOM = Warning,
        Others = Warning,
        Devices = TextRange,
        Synchronized = TextRange,
        Ups = TextRange,
        Purple = TextRange,
        WhenExecOK = Warning,
        Invalid = NotValidItem,
        ContentError = NotValidItem,
        UnSettingRadio = NotValidItem,
        WarningCAInfo = Warning,
        EditAlert = Warning,
        Orange = Warning,
        Comment = Warning,
        General = Normal,
        None = Normal,
        Check_NoError = Normal,
    };


}
