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
    };


}
