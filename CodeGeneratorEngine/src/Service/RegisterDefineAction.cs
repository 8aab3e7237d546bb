/*
 * Handles the "regdefine" keyword by passing the prepared register property set to the project's
 * register-set provider and returning its define text unchanged. Attach substitution, channel
 * lookup and the DynamicDefine marker are all set up by the RegisterAction base before this method
 * runs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    internal class RegisterDefineAction : RegisterAction
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public RegisterDefineAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }
        #endregion

        /// <summary>
        /// 生成文本。
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="newcodeproperty"></param>
        /// <returns></returns>
        protected override StringBuilder GetResultText(StringBuilder resultBuffer, RegisterCodePropertys newcodeproperty)
        {
            StringBuilder result = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetRegisterDefineText(newcodeproperty);
            return result;
        }
    }
}
