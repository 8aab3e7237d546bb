/*
 * The five-argument constructor starts symboltexts as an empty list. The three-argument one
 * forwards with isContinuous false to another overload.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public partial class CoreMessagePieceSysmbolProcess
    {
        public CoreMessagePieceSysmbolProcess(string category, string message, CoreMessageLevel processLevel)
            : this(category, message, processLevel, false)
        {
        }

        public CoreMessagePieceSysmbolProcess(ICoreMessageAssistant assistant, string category, string message, CoreMessageLevel processLevel, bool isContinuous)
            : base(assistant, category, message, processLevel, isContinuous)
        {
            // Starts empty, so adding symbol texts needs no null check.
            this.symboltexts = new List<SymbolText>();
        }
    }
}
