namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// AttributeStack class.
    /// </summary>
    internal class AttributeStack
    {
        /// <summary>
        /// Stack to hold tokens.
        /// </summary>
        private ArrayList stack = new ArrayList();

        /// <summary>
        /// Verb token.
        /// </summary>
        private VerbToken verbToken;

        /// <summary>
        /// Push operation.
        /// </summary>
        /// <param name="token">Token.</param>
        public void Push(AttributeToken token)
        {
            // Null is accepted and stored, for example the null that ReadToken returns.
            this.stack.Add(token);
        }

        /// <summary>
        /// Pop operation.
        /// </summary>
        /// <returns>Returns abstract token.</returns>
        public AttributeToken Pop()
        {
            // An empty stack returns null instead of throwing, so callers must check the result.
            int count = this.Count - 1;
            if (count >= 0)
            {
                AttributeToken temporaryToken = (AttributeToken)this.stack[count];
                this.stack.RemoveAt(count);
                return temporaryToken;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets stack count.
        /// </summary>
        public int Count
        {
            get
            {
                return this.stack.Count;
            }
        }

        /// <summary>
        /// Get top attribute token.
        /// </summary>
        /// <param name="topIndex">Index (from top)</param>
        /// <returns>Top attribute token.</returns>
        public AttributeToken Top(int topIndex)
        {
            // topIndex 0 is the top. Out of range gives null: with Count 2, Top(2) is null.
            int index = this.Count - 1 - topIndex;
            if (index >= 0)
            {
                return (AttributeToken)this.stack[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Convert to list.
        /// </summary>
        /// <returns>List of key/value.</returns>
        public List<KeyValuePairToken> ToList()
        {
            List<KeyValuePairToken> list = new List<KeyValuePairToken>();
            // Reads top-down, the reverse of push order. An entry that is not a KeyValuePairToken
            // throws InvalidCastException.
            for (int i = this.stack.Count; i > 0; i--)
            {
                list.Add((KeyValuePairToken)this.stack[i - 1]);
            }

            return list;
        }

        /// <summary>
        /// Convert to list.
        /// </summary>
        /// <returns>List of key/value.</returns>
        public List<KeyValuePairToken> ToConvertList()
        {
            List<KeyValuePairToken> list = new List<KeyValuePairToken>();
            // Reads bottom-up, in push order; the same cast rule applies.
            for (int i = 0; i < this.stack.Count; i++)
            {
                list.Add((KeyValuePairToken)this.stack[i]);
            }

            return list;
        }

        /// <summary>
        /// Clear.
        /// </summary>
        public void Clear()
        {
            this.stack.Clear();
        }

        /// <summary>
        /// Gets or Sets a value.
        /// </summary>
        public VerbToken VerbToken
        {
            get
            {
                return this.verbToken;
            }

            set
            {
                this.verbToken = value;
            }
        }
    }
}
