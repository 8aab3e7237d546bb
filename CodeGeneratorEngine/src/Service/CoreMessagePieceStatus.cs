/*
 * A Status-type piece with no assistant; it adds only a level to the base text, and the level
 * cannot change after construction.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A text for the status bar.
    /// </summary>
    public class CoreMessagePieceStatus : AbstractCoreMessagePieceBase
    {
        // Fields
        private CoreMessageLevel statusLevel;

        public CoreMessagePieceStatus(string message, CoreMessageLevel statusLevel)
            : base(CoreMessagePieceBaseType.Status, null, message)
        {
            this.statusLevel = statusLevel;
        }

        public CoreMessageLevel StatusLevel
        {
            get { return this.statusLevel; }
        }
    }
}
