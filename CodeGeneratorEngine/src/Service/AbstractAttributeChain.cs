namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// AbstractAttributeChain class.
    /// </summary>
    internal class AbstractAttributeChain
    {
        /// <summary>
        /// Next chain.
        /// </summary>
        private AbstractAttributeChain nextChain;

        /// <summary>
        /// Add chain.
        /// </summary>
        /// <param name="chain">Chain.</param>
        public void AddChain(AbstractAttributeChain chain)
        {
            // This replaces rather than appends, so a second call drops the previous successor.
            this.nextChain = chain;
        }

        /// <summary>
        /// Chain of responsibility pattern.
        /// </summary>
        /// <param name="attributeStack">AttributeStack</param>
        /// <returns>True : process OK.</returns>
        public bool Process(AttributeStack attributeStack)
        {
            // The first element whose InternalProcess returns true ends the pass. If every element
            // returns false, the result is false.
            return this.InternalProcess(attributeStack) || ((this.nextChain != null) && this.nextChain.Process(attributeStack));
        }

        /// <summary>
        /// Internal process.
        /// </summary>
        /// <param name="attributeStack">Attribute stack.</param>
        /// <returns>True : OK.</returns>
        protected virtual bool InternalProcess(AttributeStack attributeStack)
        {
            // A plain AbstractAttributeChain returns true without touching the stack, which ends
            // every pass that reaches it.
            return true;
        }
    }
}
