
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// An old resource name and the name that replaces it.
    /// </summary>
    public class DepreciatedReousource
    {
        private string oldName;

        private string newName;

        public DepreciatedReousource(string oldName, string newName)
        {
            this.oldName = oldName;
            this.newName = newName;
        }

        public string OldName
        {
            get { return oldName; }
        }

        public string NewName
        {
            get { return newName; }
        }
    }
}
