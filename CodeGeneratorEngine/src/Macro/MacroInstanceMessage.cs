using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Normal Message format for CodeGenerator use.
    /// </summary>
    public class MacroInstanceMessage : InternalMacroMessage
    {
        /// <summary>
        /// Starts empty, but the constructor always overwrites it with the passed name, which may
        /// be null.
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
        /// The same name goes both to the base message as its destination and to MacroName; setting
        /// MacroName later changes only this copy.
        /// </summary>
        public MacroInstanceMessage(String macroname)
            : base(InternalMacroMessageFunction.GetMacroInstance, macroname)
        {
            this.macroname = macroname;
        }

        /// <summary>
        /// The macro found, as SendMessage stores it.
        /// </summary>
        public new MacroControl MsgResult
        {
            get
            {
                return base.MsgResult as MacroControl;
            }
        }
    }
}
