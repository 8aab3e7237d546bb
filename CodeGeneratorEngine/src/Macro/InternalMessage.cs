/*
 * Defines a delivery target and a function for internal macro messages; both enums keep Normal at
 * 0, their default.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Normal is the default value.
    /// </summary>
    public enum InternalMacroMessageDestinationType
    {
        Normal = 0,
        AllSubMacro = 1,
        All = 2
    }

    public enum InternalMacroMessageFunction
    {        
        Normal = 0,
        /// <summary>
        /// Implicitly 1.
        /// </summary>
        GetMacroInstance,
        /// <summary>
        /// Shares value 0 with Normal, so the two cannot be told apart at runtime.
        /// </summary>
        NotifyMacroMessageMonitor = Normal,
    };

}
