namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Acts on a message piece when the user works with it in the output window.
    /// </summary>
    public interface ICoreMessageAssistant
    {
        void OpenHelp(AbstractCoreMessagePieceBase messagePiece);

        void DoDefaultAction(AbstractCoreMessagePieceBase messagePiece);

        bool TryOpenFile(AbstractCoreMessagePieceBase messagePiece);

        CoreTextCharacterStyle NotifyCharacterStyleRequesting(AbstractCoreMessagePieceBase messagePiece, int characterIndex, CoreTextCharacterStyle currentStyle);

        IProject OwnerProject { get; }
    }
}
