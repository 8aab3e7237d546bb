/*
 * Handles the "regset" keyword by appending the provider's register-set text for the prepared
 * property set to a new builder. It also serves as the base for the name variants, which adjust
 * the property set or replace this method before the provider is called.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    internal class RegisterSetAction : RegisterAction
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public RegisterSetAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }
        #endregion

        /// <summary>
        /// 获得结果文本。
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="newcodeproperty"></param>
        /// <returns></returns>
        protected override StringBuilder GetResultText(StringBuilder resultBuffer, RegisterCodePropertys newcodeproperty)
        {
            StringBuilder result = new StringBuilder();
            result.Append(RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetRegisterSetText(newcodeproperty));
            return result;
        }
    }
}
