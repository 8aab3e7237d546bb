/*
 * A Message-type piece that adds a category, a level and a continuation flag to the base text.
 * None of these can change after construction, because every property here is read-only.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A line of the output window.
    /// </summary>
    public class CoreMessagePieceProcess : AbstractCoreMessagePieceBase
    {
        // Fields
        private string category;
        private CoreMessageLevel processLevel;
        private bool isContinuous;

        /// <summary>
        /// Passes a null assistant and isContinuous false, so the output window gets no assistant
        /// to act on this piece.
        /// </summary>
        public CoreMessagePieceProcess(string category, string message, CoreMessageLevel processLevel)
            : this(null, category, message, processLevel, false)
        {
        }

        /// <summary>
        /// The only constructor here that takes an assistant.
        /// </summary>
        public CoreMessagePieceProcess(ICoreMessageAssistant assistant, string category, string message, CoreMessageLevel processLevel, bool isContinuous)
            : base(CoreMessagePieceBaseType.Message, assistant, message)
        {
            this.category = category;
            this.processLevel = processLevel;
            this.isContinuous = isContinuous;
        }

        public string Category
        {
            get { return this.category; }
        }

        public CoreMessageLevel ProcessLevel
        {
            get { return this.processLevel; }
        }

        public bool IsContinuous
        {
            get { return this.isContinuous; }
        }
    }
}
