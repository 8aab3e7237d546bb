/*
 * Writes register-setting code text. Each method takes one or more register names and
 * RegisterCodePropertys and returns the text in a StringBuilder. RegisterSetStrategy implements
 * it.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IRegisterSetStrategy
    {
        StringBuilder GetRegisterSetText(string[] registerNames, RegisterCodePropertys codeproperty);

        StringBuilder GetRegisterDefineText(string[] registerNames, RegisterCodePropertys codeproperty);

        StringBuilder GetRegisterBitSetText(string registerName, RegisterCodePropertys codeproperty);

        StringBuilder GetIntpRegisterBitSetText(string registerName, RegisterCodePropertys codeproperty);
    }
}
