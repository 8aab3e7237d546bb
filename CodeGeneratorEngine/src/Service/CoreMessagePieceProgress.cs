/*
 * A Progress-type piece that keeps a title, an optional progress value and a display mode, all
 * fixed at construction.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Progress of a task for the status bar; a null progress ends the task.
    /// </summary>
    public class CoreMessagePieceProgress : AbstractCoreMessagePieceBase
    {
        // Fields
        private string title;
        /// <summary>
        /// Nullable, so a piece can carry no value at all; no range is checked here.
        /// </summary>
        private int? progress;
        private CoreMessageProgressType progressType;

        /// <summary>
        /// Unlike the other pieces, the assistant comes after the progress value in the argument
        /// order.
        /// </summary>
        public CoreMessagePieceProgress(string title, string message, int? progress, ICoreMessageAssistant assistant, CoreMessageProgressType progressType)
            : base(CoreMessagePieceBaseType.Progress, assistant, message)
        {
            this.title = title;
            this.progress = progress;
            this.progressType = progressType;
        }

        public string Title
        {
            get { return this.title; }
        }

        public int? Progress
        {
            get { return this.progress; }
        }

        public CoreMessageProgressType ProgressType
        {
            get { return this.progressType; }
        }
    }
}
