using System.Collections.Generic;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// DateChain class
    /// </summary>
    internal class DateChain : AbstractConcludeChain
    {
        /// <summary>
        /// Item chain verb: DateAction
        /// </summary>
        /// <param name="tokenStack">TokenStack</param>
        /// <returns>True : process OK</returns>
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            // An empty stack cannot match, so false passes it to the next chain element.
            if (tokenStack.Count < 1)
            {
                return false;
            }

            // Only a "date" verb on top matches, and the comparison is case-sensitive. Any other
            // token falls through untouched.
            if (tokenStack.Top().KeyWord != "date")
            {
                return false;
            }

            var subTokenList = new List<AbstractToken>();
            subTokenList.Add(tokenStack.Pop());

            // The verb is replaced by its action, so the stack count stays the same.
            tokenStack.Push(new DateAction(subTokenList));
            return true;
        }
    }
    
    /// <summary>
    /// DateAction class
    /// </summary>
    internal class DateAction : ActionToken
    {
        /// <summary>
        /// Constructor of DateAction
        /// </summary>
        /// <param name="subTokens">Sub abstract tokens</param>
        public DateAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        /// <summary>
        /// Gets a value indicating whether Remove Append Enter
        /// </summary>
        public override bool RemoveAppendEnter
        {
            get { return false; }
        }

        /// <summary>
        /// Delegate function
        /// </summary>
        /// <param name="resultBuffer">AbstractToken list</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // Uses the local date in the current culture's short format, with no time part. The
            // text therefore varies with the machine's regional settings.
            resultBuffer.Append(System.DateTime.Today.ToShortDateString());
        }
    }
}
