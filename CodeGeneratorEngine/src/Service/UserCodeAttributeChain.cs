/*
 * Attribute-chain link for "usercode = target": when the entry third from the top is "usercode",
 * it pops three and pushes a UserCodeAttributeAction. For example, with the stack [usercode, =,
 * Area] from bottom to top, key is the "usercode" token and target is Area.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// UserCodeAttributeChain class.
    /// </summary>
    internal class UserCodeAttributeChain : AbstractAttributeChain
    {
        /// <summary>
        /// Internal process.
        /// </summary>
        /// <param name="attributeStack">Attribute stack.</param>
        /// <returns>True : OK.</returns>
        protected override bool InternalProcess(AttributeStack attributeStack)
        {
            if (attributeStack.Count < 3)
            {
                return false;
            }

            if (attributeStack.Top(2).KeyWord != "usercode")
            {
                return false;
            }

            AttributeToken target = attributeStack.Pop();
            // The middle separator is discarded without checking its keyword.
            attributeStack.Pop();
            AttributeToken key = attributeStack.Pop();

            attributeStack.Push(new UserCodeAttributeAction(key, target));
            return true;
        }
    }
}
