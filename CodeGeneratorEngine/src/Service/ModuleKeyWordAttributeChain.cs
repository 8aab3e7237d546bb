/*
 * Attribute-chain link that discards the "module" keyword from the top of the attribute stack so
 * that it never becomes a key/value pair. Any other top, or an empty stack, returns false.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ModuleKeyWordAttributeChain class.
    /// </summary>
    internal class ModuleKeyWordAttributeChain : AbstractAttributeChain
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

            if (attributeStack.Top(0).KeyWord != "module")
            {
                return false;
            }

            attributeStack.Pop();
            return true;
        }
    }
}
