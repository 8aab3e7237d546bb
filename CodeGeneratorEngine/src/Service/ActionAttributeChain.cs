using System;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ActionAttribute class.
    /// </summary>
    internal class ActionAttributeChain : AbstractAttributeChain
    {
        /// <summary>
        /// Attribute stack.
        /// </summary>
        private AttributeStack keyValueStack;

        /// <summary>
        /// Initializes a new instance of the ActionAttributeChain class.
        /// </summary>
        /// <param name="keyValueStack">AttributeStack.</param>
        public ActionAttributeChain(AttributeStack keyValueStack)
        {
            // Holds the parser's shared static stack, so finished pairs land where Conclude reads
            // them.
            this.keyValueStack = keyValueStack;
        }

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

            // Only finished pairs move across. Anything else passes to Variable, which wraps it so
            // the next pass can move it.
            if (!(attributeStack.Top(0) is KeyValuePairToken))
            {
                return false;
            }

            this.keyValueStack.Push((KeyValuePairToken)attributeStack.Pop());
            return true;
        }
    }
}
