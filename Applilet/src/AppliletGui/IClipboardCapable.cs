namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// A pad or view the clipboard commands act on.
    /// </summary>
    public interface IClipboardCapable
    {
        bool CanCut { get; }

        bool CanCopy { get; }

        bool CanPaste { get; }

        bool CanDelete { get; }

        bool CanClear { get; }

        bool CanSelectAll { get; }

        void Cut();

        void Copy();

        void Paste();

        void Delete();

        void Clear();

        void SelectAll();
    }
}
