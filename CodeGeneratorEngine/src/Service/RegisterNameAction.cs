/*
 * Resolves a register symbol for the "regname" keyword. The substituted attach is looked up as
 * register information, and when it is found the provider's symbol for it is returned. Otherwise,
 * or when the symbol is empty, the attach text itself is emitted. It derives from
 * RegisterSetAction but replaces GetResultText entirely, so the register-set text is never
 * requested.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    internal class RegisterNameAction : RegisterSetAction
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public RegisterNameAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }
        #endregion

        /// <summary>
        /// Action行为，对于实体文本输出token，此Action为输出自身。
        /// </summary>
        /// <param name="resultBuffer"></param>
        public override void Action(StringBuilder resultBuffer)
        {
            // Delegates unchanged to the RegisterAction flow, which prepares the property set and
            // then calls the GetResultText below.
            base.Action(resultBuffer);
        }

        /// <summary>
        /// 获得结果文本。
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="newcodeproperty"></param>
        /// <returns></returns>
        protected override StringBuilder GetResultText(StringBuilder resultBuffer, RegisterCodePropertys newcodeproperty)
        {
            var info = RegisterService.GetRegisterInformation(newcodeproperty.RegisterSetAttach, newcodeproperty.Project);
            if (info != null)
            {
                string symbol = RegisterService.GetRegisterSetProviders(newcodeproperty.Project).GetRegisterSymbol(info, newcodeproperty, newcodeproperty.Project);
                if (!string.IsNullOrEmpty(symbol))
                {
                    return new StringBuilder(symbol);
                }
            }
            // Fallback: an attach that names no known register, or has no symbol, is emitted as
            // written after substitution.
            return new StringBuilder(newcodeproperty.RegisterSetAttach);
        }

    }
}
