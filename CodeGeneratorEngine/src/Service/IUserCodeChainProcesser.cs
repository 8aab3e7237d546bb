/*
 * Processes user code for a project and a UserCodeAction, given a StringBuilder result buffer.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IUserCodeChainProcesser
    {
        void UserCodeProcess(IProject project, UserCodeAction action, StringBuilder resultBuffer);
    }
}
