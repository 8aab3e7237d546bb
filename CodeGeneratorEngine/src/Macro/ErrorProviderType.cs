/*
 * Lists eight error kinds, Pin 0 through TextRegex 7, plus many alias names that each equal one of
 * those eight. Because aliases share values, ContentError == NotValidItem is true, a switch cannot
 * list both as cases, and ToString on a shared value may print any of its names.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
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
        /// <summary>
        /// None of the aliases from here on adds a new value. For example, Conflict, Port and
        /// Devices are all 0, and Red, Purple and None are all 6. Interrupt, Function and TextRegex
        /// have no alias.
        /// </summary>
        PinConflict = Pin,
        PinConflictDetected = Pin,
        Port = Pin,
        Conflict = Pin,
        TextBoxRange = TextRange,
        Range = Normal,
        ValueOutRange = Normal,
        NumValueOutOfRangeError = TextRange,
        RegisterRangeError = TextRange,
        UnitTimeError = TextRange,
        UnitError = NotValidItem,
        Unit = NotValidItem,
        M = Warning,
        ClockSetting = Normal,
        ClockConflictError = Warning,
        BindingError = Warning,
        Error = TextRange,
        HardError = TextRange,
        ExternalError = TextRange,
        ADPExceptionError = TextRange,
        Red = Normal,
        Dependency = Normal,
        Program = Normal,
        AllowControlOutput = Normal,
        UpdateModel = Normal,
        ERRORPROVIDERCUSTOM = Warning,
        Others = Warning,
        Devices = Pin,
        Synchronized = TextRange,
        Ups = TextRange,
        Purple = Normal,
        WhenExecOK = Normal,
        Invalid = Normal,
        ContentError = NotValidItem,
        UnSettingRadio = Normal,
        WarningCAInfo = Warning,
        EditAlert = Warning,
        Orange = NotValidItem,
        Comment = NotValidItem,
        General = Normal,
        None = Normal,
        Check_NoError = Normal,
    };


}
