/*
 * Accepts a proposed new file name exactly when FileUtility.IsValidFileName accepts it; the file
 * item passed in plays no part in the decision.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    internal class FileNameChecker : IFileNameChecker
    {
        public bool IsValidFileName(FileItem fileItem, string newName)
        {
            if (!FileUtility.IsValidFileName(newName))
            {
                //Invalid file name.
                return false;
            }

            return true;
        }
    }
}
