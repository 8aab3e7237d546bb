namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Default of a file's display name: the default name of its file item.
    /// </summary>
    internal class FileNameDefaultValueAttribute : DefaultValueAttribute
    {
        private FileItem fileItem;

        public FileNameDefaultValueAttribute()
            : base(string.Empty)
        {
        }

        public FileItem FileItem
        {
            set { fileItem = value; }
        }

        public override object Value
        {
            get { return fileItem == null ? base.Value : fileItem.DefaultName; }
        }
    }
}
