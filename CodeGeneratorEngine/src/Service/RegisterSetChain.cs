/*
 * Reduction step for register-related keywords, examining only the top token of the stack. When it
 * carries one of eight keywords, it is popped and replaced by the matching action wrapping it as
 * the sole sub-token, and true is returned. Otherwise the stack is left as it was and false is
 * returned. "regsetname" and "regvalue" both map to RegisterSetNameAction, and "modulefunction"
 * maps to ModuleFunctionAction.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 关键字regset的Chain。
    /// </summary>
    internal class RegisterSetChain : AbstractConcludeChain
    {

        #region AbstractConcludeChain override
        /// <summary>
        /// 针对于1个token的栈进行代码处理，处理结果仍然会入栈。
        /// </summary>
        /// <param name="tokenStack"></param>
        /// <returns></returns>
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            // An empty stack cannot be reduced.
            if (tokenStack.Count < 1)
            {
                return false;
            }

            AbstractToken top = tokenStack.Top();
            
            // Keyword comparisons are exact and case-sensitive.
            if (top.KeyWord == "regset")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                // The action is pushed back in place of the raw token so later chain steps see it.
                // Each action's constructor reads its attach from this single sub-token.
                tokenStack.Push(new RegisterSetAction(subTokens));
            }
            else if (top.KeyWord == "regsetname")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new RegisterSetNameAction(subTokens));
            }
            else if (top.KeyWord == "regname")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new RegisterNameAction(subTokens));
            }
            else if (top.KeyWord == "regvalue")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                // regvalue shares RegisterSetNameAction with regsetname, so both set DefineName.
                tokenStack.Push(new RegisterSetNameAction(subTokens));
            }
            else if (top.KeyWord == "regdefine")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new RegisterDefineAction(subTokens));
            }
            else if (top.KeyWord == "regbitset")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new RegisterBitSetAction(subTokens));
            }
            else if (top.KeyWord == "intpregbitset")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new IntpRegisterBitSetAction(subTokens));
            }
            else if (top.KeyWord == "modulefunction")
            {
                List<AbstractToken> subTokens = new List<AbstractToken>();
                subTokens.Add(tokenStack.Pop());
                tokenStack.Push(new ModuleFunctionAction(subTokens));
            }
            else
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
