namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// Reads or writes the named file; run by <see cref="FileUtility.SaveFile(FileOperationDelegate, string)"/>
    /// and <see cref="FileUtility.LoadFile(FileOperationDelegate, string)"/>.
    /// </summary>
    public delegate void FileOperationDelegate(string fileName);
}
