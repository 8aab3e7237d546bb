/*
 * TokenStack is a last-in, first-out stack of tokens kept in an ArrayList whose last element is
 * the top. Pop, Top and NextTop return null when there are too few elements instead of throwing.
 * ToList gives the elements from top to bottom, and ToReverseList gives them from bottom to top.
 */
using System.Collections.Generic;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 模拟栈操作的实现
    /// </summary>
    public class TokenStack
    {
        /// <summary>
        /// 沿用了.net中的栈
        /// </summary>
        private ArrayList stack = new ArrayList();

        /// <summary>
        /// 压栈
        /// </summary>
        /// <param name="token"></param>
        public void Push(AbstractToken token)
        {
            // Pushing appends at the end of the list, which is the top.
            stack.Add(token);         
        }

        /// <summary>
        /// 弹出栈的值
        /// </summary>
        /// <returns></returns>
        public AbstractToken Pop()
        {
            // After pushing A, B and C, the index is 2, so C is removed and returned.
            int index = Count - 1;          
            if (index >= 0)
            {
                AbstractToken token = (AbstractToken)stack[index];                              
                stack.RemoveAt(index);
                return token;              
            }                                                 
  
            // An empty stack gives null. A null that was pushed also comes back as null, so the
            // two cases look the same.
            return null;            
        }

        /// <summary>
        /// 返回栈中的元素数量
        /// </summary>
        public int Count
        {
            get
            {
                return stack.Count;
            }
        }

        /// <summary>
        /// 返回栈顶的元素
        /// </summary>
        /// <returns></returns>
        public AbstractToken Top()
        {
            int index = Count - 1;
            if (index >= 0)
            {
                return (AbstractToken)stack[index];
            }

            return null;
        }

        /// <summary>
        /// 下一个栈顶
        /// </summary>
        /// <returns></returns>
        public AbstractToken NextTop()
        {
            // This is the element just under the top: after A, B, C it is B. With fewer than two
            // elements the result is null.
            int index = Count - 2;
            if (index >= 0)
            {
                return (AbstractToken)stack[index];                
            }

            return null;
        }

        /// <summary>
        /// 将栈变成一个列表
        /// </summary>
        /// <returns>返回栈对应的列表</returns>
        public List<AbstractToken> ToList()
        {
            List<AbstractToken> result = new List<AbstractToken>();
            // This walks from the top down, so after pushing A, B and C the list is C, B, A.
            for (int i = stack.Count; i > 0; i--)
            {
                result.Add((AbstractToken)stack[i - 1]);
            }            

            return result;
        }

        /// <summary>
        /// 将栈反向变成列表
        /// </summary>
        /// <returns>反向变化的列表</returns>
        public List<AbstractToken> ToReverseList()
        {
            List<AbstractToken> result = new List<AbstractToken>();
            // This keeps the push order, so after pushing A, B and C the list is A, B, C.
            for (int i = 0; i < stack.Count; i++)
            {
                result.Add((AbstractToken)stack[i]);
            }

            return result;
        }

        /// <summary>
        /// 清除栈中的数据
        /// </summary>
        public void Clear()
        {
            stack.Clear();
        }
    }
}
