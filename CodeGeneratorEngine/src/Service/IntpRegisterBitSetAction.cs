/*
 * Produces interrupt register bit-setting text through the project's register-set provider. If the
 * token's attach is "Enable" or "Disable" (any case), the substituted attach in the shared
 * property set is rewritten twice, each time replacing that word with a fixed INTP/BitValue
 * clause. The two provider outputs are concatenated and the original attach is restored. Any other
 * attach makes one provider call, with this action stored under "RegisterAction".
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    internal class IntpRegisterBitSetAction : RegisterAction
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public IntpRegisterBitSetAction(List<AbstractToken> subTokens)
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
            StringBuilder result = new StringBuilder();
            // Compares the raw token attach, while RegisterSetAttach below already holds the
            // channel- and tag-substituted form in which that word is replaced.
            string attach = GetTokenAttach();
            if (attach != null && attach.Equals("Enable", StringComparison.OrdinalIgnoreCase))
            {
                string fattach = newcodeproperty.RegisterSetAttach;
                // Enable emits the IF clause output first and the MK clause output second; e.g.
                // "Enable" is replaced by "INTP=IF,BitValue=0" for the first call.
                newcodeproperty.Add("RegisterSetAttach", fattach.Replace(attach, "INTP=IF,BitValue=0"));
                var resultMK = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetIntpRegisterBitSetText(newcodeproperty);
                newcodeproperty.Add("RegisterSetAttach", fattach.Replace(attach, "INTP=MK,BitValue=0"));
                var resultPR = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetIntpRegisterBitSetText(newcodeproperty);
                result.Append(resultMK);
                result.Append(resultPR);

                // newcodeproperty is the object the caller passed in, so the original attach is
                // restored before returning. Otherwise it would keep the last rewritten clause.
                newcodeproperty.Add("RegisterSetAttach", fattach);
            }
            else if (attach != null && attach.Equals("Disable", StringComparison.OrdinalIgnoreCase))
            {
                string fattach = newcodeproperty.RegisterSetAttach;
                // Disable reverses the order: MK with BitValue=1 first, then IF with BitValue=0.
                newcodeproperty.Add("RegisterSetAttach", fattach.Replace(attach, "INTP=MK,BitValue=1"));
                var resultMK = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetIntpRegisterBitSetText(newcodeproperty);
                newcodeproperty.Add("RegisterSetAttach", fattach.Replace(attach, "INTP=IF,BitValue=0"));
                var resultPR = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetIntpRegisterBitSetText(newcodeproperty);
                result.Append(resultMK);
                result.Append(resultPR);

                newcodeproperty.Add("RegisterSetAttach", fattach);
            }
            else
            {
                newcodeproperty.SetData<RegisterAction>("RegisterAction", this);
                // The provider's builder is returned directly, without copying into result.
                result = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetIntpRegisterBitSetText(newcodeproperty);
            }
            return result;
        }
    }
}
