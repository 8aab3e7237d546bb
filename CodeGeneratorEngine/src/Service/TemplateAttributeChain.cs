/*
 * Attribute-chain link for "template = target": when the entry third from the top is "template",
 * it pops three and pushes a TemplateAttributeAction. For example, with the stack [template, =,
 * Foo] from bottom to top, key is the "template" token and target is Foo.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// TemplateAttributeChain class.
    /// </summary>
    internal class TemplateAttributeChain : AbstractAttributeChain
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

            if (attributeStack.Top(2).KeyWord != "template")
            {
                return false;
            }

            AttributeToken target = attributeStack.Pop();
            // The middle separator is discarded without checking its keyword.
            attributeStack.Pop();
            AttributeToken key = attributeStack.Pop();

            attributeStack.Push(new TemplateAttributeAction(key, target));
            return true;
        }
    }
}
