/*
 * Fallback attribute link: it wraps whatever is on top into a KeyValuePairToken with an
 * empty-string value. ModuleAttributeParser links it last, so any token no earlier link consumed
 * becomes a bare key.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// VariableAttributeChain class.
    /// </summary>
    internal class VariableAttributeChain : AbstractAttributeChain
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

            // An empty-string value makes the pair's Value return "" rather than null.
            attributeStack.Push(new KeyValuePairToken(attributeStack.Pop(), new AttributeToken(null, string.Empty)));
            return true;
        }
    }
}
