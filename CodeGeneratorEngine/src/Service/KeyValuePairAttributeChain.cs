/*
 * Attribute-chain link that folds "key = value" into one KeyValuePairToken. For example, with the
 * stack [name, =, x] from bottom to top, Top(1) is "=", so x is popped, then "=", then name, and
 * the pair name→x is pushed.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// KeyValuePairAttributeChain class.
    /// </summary>
    internal class KeyValuePairAttributeChain : AbstractAttributeChain
    {
        /// <summary>
        /// Internal process.
        /// </summary>
        /// <param name="attributeStack">Attribute stack.</param>
        /// <returns>True : OK.</returns>
        protected override bool InternalProcess(AttributeStack attributeStack)
        {
            if (attributeStack.Count < 2)
            {
                return false;
            }

            // Only the keyword of the middle entry is checked; the key and value tokens are taken
            // as they are.
            if (attributeStack.Top(1).KeyWord != "=")
            {
                return false;
            }

            AttributeToken valueToken = attributeStack.Pop();
            attributeStack.Pop();
            AttributeToken keyToken = attributeStack.Pop();

            attributeStack.Push(new KeyValuePairToken(keyToken, valueToken));
            return true;
        }
    }
}
