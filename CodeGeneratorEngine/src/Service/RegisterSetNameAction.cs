/*
 * Variant of RegisterSetAction, used for the "regsetname" and "regvalue" keywords, that sets the
 * "DefineName" flag to true before asking the provider for register-set text. The flag lives only
 * on the per-call property set, which RegisterAction builds fresh for each Action.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    internal class RegisterSetNameAction : RegisterSetAction
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public RegisterSetNameAction(List<AbstractToken> subTokens)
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
            newcodeproperty.SetData<bool>("DefineName", true);
            return base.GetResultText(resultBuffer, newcodeproperty);
        }
    }
}
