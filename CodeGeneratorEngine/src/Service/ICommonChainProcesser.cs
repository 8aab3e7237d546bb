/*
 * Handles a common action with no CanProcess test, writing into resultBuffer.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICommonChainProcesser
    {
        void CommonProcess(IProject project, CommonAction action, StringBuilder resultBuffer);
    }
}
