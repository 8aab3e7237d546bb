/*
 * Attribute-chain link for the word "channel": when it is on top of the attribute stack, the link
 * swaps it for a ChannelAttributeAction that wraps the popped token. Any other top, or an empty
 * stack, returns false so the next link is tried.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ChannelAttributeChain class.
    /// </summary>
    internal class ChannelAttributeChain : AbstractAttributeChain
    {
        /// <summary>
        /// Internal process.
        /// </summary>
        /// <param name="attributeStack">Attribute stack.</param>
        /// <returns>True : OK.</returns>
        protected override bool InternalProcess(AttributeStack attributeStack)
        {
            if (attributeStack.Count < 1)
            {
                return false;
            }

            if (attributeStack.Top(0).KeyWord != "channel")
            {
                return false;
            }

            // Pop then push leaves the stack count unchanged; only the top entry is replaced.
            attributeStack.Push(new ChannelAttributeAction(attributeStack.Pop()));
            return true;
        }
    }
}
