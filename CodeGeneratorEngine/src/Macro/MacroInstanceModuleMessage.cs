using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Normal Message format for CodeGenerator use.
    /// </summary>
    public class MacroInstanceModuleMessage : InternalModuleMessage
    {
        /// <summary>
        /// Starts empty, but the constructor always overwrites it with the passed name.
        /// </summary>
        private String macroname = string.Empty;

        /// <summary>
        /// A valid macro instance name, like "ADGENERAL0", "TAU_1", etc.
        /// </summary>
        public string MacroName
        {
            get
            {
                return macroname;
            }

            set
            {
                macroname = value;
            }
        }
        /// <summary>
        /// Unlike MacroInstanceMessage, the base gets no name here, so MacroName is the only place
        /// the instance name is carried.
        /// </summary>
        public MacroInstanceModuleMessage(String macroname)
            : base(InternalModuleMessageFunction.GetMacroInstance)
        {
            this.macroname = macroname;
        }
    }
}
