/*
 * Attribute-chain link that swaps a "macro" token on top of the attribute stack for a
 * MacroAttributeAction wrapping it. Any other top, or an empty stack, returns false so the next
 * link runs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// MacroAttributeChain class.
    /// </summary>
    internal class MacroAttributeChain : AbstractAttributeChain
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

            if (attributeStack.Top(0).KeyWord != "macro")
            {
                return false;
            }

            // The count stays the same; the top entry is replaced in place.
            attributeStack.Push(new MacroAttributeAction(attributeStack.Pop()));
            return true;
        }
    }
}
