namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service {
    /// <summary>
    /// Provides a basic implementation of IProjectItem that is
    /// used by Code Generator.
    /// </summary>
    public class CodeGeneratorItemBase : AbstractProjectItem {

        /// <summary>
        /// Creates a new instance of the CodeGeneratorItemBase class.
        /// </summary>
        public CodeGeneratorItemBase(): this(null) {
        }

        /// <summary>
        /// Creates a new instance of the CodeGeneratorItemBase class.
        /// </summary>
        /// <param name="itemType">The type of the item.</param>
        public CodeGeneratorItemBase(ItemType itemType) :
            this(null, itemType) {
        }

        /// <summary>
        /// Creates a new instance of the CodeGeneratorItemBase class.
        /// </summary>
        /// <param name="project">Project object.</param>
        /// <param name="itemType">The type of the item.</param>
        public CodeGeneratorItemBase(IProject project, ItemType itemType) : base(project, itemType) {
        }

        /// <summary>
        /// A string that is displayed in the code generator tree view.
        /// </summary>
        public override string Display {
            get {
                // A "text" entry wins over the resource lookup whenever it exists, even if its
                // value is empty; only items without it show a localized device string.
                if (this.ContainsMetadata("text")) {
                    return this.GetMetadata<string>("text", string.Empty);
                }

                // A missing "display" entry becomes an empty key; the two shorter constructors
                // pass a null project.
                return ResourceService.GetCodeGeneratorDeviceString(this.GetMetadata<string>("display", string.Empty), this.Project);
            }
        }
    }
}
