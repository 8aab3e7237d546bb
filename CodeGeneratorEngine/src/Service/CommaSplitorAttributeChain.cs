/*
 * Attribute-chain link that drops a "," separator from the top of the attribute stack, so that the
 * tokens around it are reduced on their own.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// CommaSplitorAttributeChain class.
    /// </summary>
    internal class CommaSplitorAttributeChain : AbstractAttributeChain
    {
        /// <summary>
        /// Internal process.
        /// </summary>
        /// <param name="attributeStack">Attribute stack.</param>
        /// <returns>True : OK.</returns>
        protected override bool InternalProcess(AttributeStack attributeStack)
        {
            // At least two entries are needed, so a lone comma with nothing under it is not
            // consumed here and falls through to later links.
            if (attributeStack.Count < 2)
            {
                return false;
            }

            if (attributeStack.Top(0).KeyWord != ",")
            {
                return false;
            }

            attributeStack.Pop();
            return true;
        }
    }
}
