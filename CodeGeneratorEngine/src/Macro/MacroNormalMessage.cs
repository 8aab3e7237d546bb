/*
 * Wraps any payload object in a macro message with the Normal function code, addressed to the
 * macro named by desmacro.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Normal Message format for CodeGenerator use.
    /// </summary>
    public class MacroNormalMessage : InternalMacroMessage
    {
        private object msginfo;
        public MacroNormalMessage(object msgifo, String desmacro)
            : base(InternalMacroMessageFunction.Normal, desmacro)
        {
            this.msginfo = msgifo;
        }

        /// <summary>
        /// Returns the payload passed to the constructor, unchanged.
        /// </summary>
        public object MessageInfo
        {
            get
            {
                return msginfo;
            }
        }
    }
}
