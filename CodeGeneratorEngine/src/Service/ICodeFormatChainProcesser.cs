/*
 * CanProcess tests an action; CodeFormatProcess writes its output into the StringBuilder it is
 * given.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICodeFormatChainProcesser
    {
        bool CanProcess(CodeFormatAction action);

        void CodeFormatProcess(IProject project, CodeFormatAction action, StringBuilder resultBuffer);
    }
}
