namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A message assistant that also handles clicks on the links of a message piece.
    /// </summary>
    public interface ICoreSymbolMessageAssistant : ICoreMessageAssistant
    {
        void SymbolClick(SymbolText symbolText, AbstractCoreMessagePieceBase messagePiece);
    }
}
