namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System.Collections.Generic;
    using AddinTreeCore;

    /// <summary>
    /// ModuleAttribute methods for parser.
    /// </summary>
    internal static class ModuleAttributeParser
    {
        /// <summary>
        /// Key/value stack.
        /// </summary>
        private static AttributeStack keyValueStack;

        /// <summary>
        /// Head chain.
        /// </summary>
        private static AbstractAttributeChain head;

        /// <summary>
        /// Chain path.
        /// </summary>
        private static string chainPath;

        /// <summary>
        /// Initializes static members of the ModuleAttributeParser class.
        /// </summary>
        static ModuleAttributeParser()
        {
            // This is the add-in tree path from which the configurable chain elements are loaded.
            chainPath = "/CaltaTor/TorroVio/CodeGenerator/Service/TemplateService/Interpretor/ModuleAttributeChains";
            // This single result stack is shared by all calls. ActionAttributeChain holds the same
            // instance, so the Clear in Conclude empties what the chain fills. Calls must
            // therefore not overlap.
            keyValueStack = new AttributeStack();
        }

        /// <summary>
        /// Get attribute.
        /// </summary>
        /// <param name="verbToken">VerbToken.</param>
        /// <returns>Key/value list.</returns>
        public static List<KeyValuePairToken> ReadFromToken(VerbToken verbToken)
        {
            return Conclude(verbToken, Tokenizer(verbToken));
        }

        /// <summary>
        /// Conversion method.
        /// </summary>
        /// <param name="verbToken">VerbToken.</param>
        /// <returns>Attribute stack.</returns>
        private static AttributeStack Tokenizer(VerbToken verbToken)
        {
            // The start position of the tag content.
            int p = verbToken.Offset + 2;

            // The end position of the tag content.
            int end = verbToken.Offset + verbToken.Length - 1;

            // The scan covers Offset + 2 up to, but not including, Offset + Length - 1. For
            // example, Offset 10 and Length 30 scan positions 12 to 38.
            AttributeStack tokenStack = new AttributeStack();
            bool stringState = false;
            BufferStrategy bufferManager = verbToken.Template.BufferStrategy;

            // Process "module_name, key = value".
            tokenStack.Push(ReadToken(verbToken, ref p));
            // The first two whitespace-separated words are read before the scan, so "=" or ","
            // inside them is not split. ReadToken returns null when no word is left, and that null
            // is pushed as it is.
            tokenStack.Push(ReadToken(verbToken, ref p));

            // Text for the next token starts right after the two leading words.
            int markIndex = p;
            while (end > p)
            {
                // Loop processing
                switch (bufferManager.GetCharAt(p))
                {
                    // Read Enter char.
                    case '\n':
                    case '\r':
                        // Inside quotes, line breaks, "=" and "," are kept as text. The quotes
                        // themselves stay in the token and are stripped later by
                        // KeyValuePairToken.Value.
                        if (stringState)
                        {
                            // If it is within a string, Any character is OK.
                            p++;
                        }
                        else
                        {
                            // Any non-zero span is pushed after trimming, so text of only spaces
                            // becomes an empty token.
                            if (p - markIndex > 0)
                            {
                                tokenStack.Push(new AttributeToken(verbToken, bufferManager.GetText(markIndex, p - markIndex).Trim()));
                            }

                            p++;
                            markIndex = p;
                        }
                        
                        break;

                    // Split equal flag.
                    case '=':
                        if (stringState)
                        {
                            // If it is within a string, Any character is OK.
                            p++;
                        }
                        else
                        {
                            if (p - markIndex > 0)
                            {
                                tokenStack.Push(new AttributeToken(verbToken, bufferManager.GetText(markIndex, p - markIndex).Trim()));
                            }

                            // "=" and "," become separate splitter tokens, which the chain
                            // elements match on by keyword.
                            tokenStack.Push(new EqualAttributeSplitor(verbToken));

                            p++;
                            markIndex = p;
                        }

                        break;

                    // Split comma flag.
                    case ',':
                        if (stringState)
                        {
                            // If it is within a string, Any character is OK.
                            p++;
                        }
                        else
                        {
                            if (p - markIndex > 0)
                            {
                                tokenStack.Push(new AttributeToken(verbToken, bufferManager.GetText(markIndex, p - markIndex).Trim()));
                            }

                            tokenStack.Push(new CommaAttributeSplitor(verbToken));

                            p++;
                            markIndex = p;
                        }

                        break;
 
                    // Read double quotes (beginning or end).
                    case '"':
                        // Determine the opening and closing double quotes.
                        if (stringState)
                        {
                            // An unterminated quote keeps the rest of the tag as one token,
                            // because separators are no longer recognised.
                            stringState = false;
                        }
                        else
                        {
                            stringState = true;
                        }

                        p++;
                        break;

                    default:

                        // Eat char. nothing to do
                        p++;
                        break;
                }
            }

            // Flushes the text after the last separator. The span stops at end, so the tag's final
            // character is never included.
            if (p - markIndex > 0)
            {
                tokenStack.Push(new AttributeToken(verbToken, bufferManager.GetText(markIndex, p - markIndex).Trim()));
            }
            
            return tokenStack;
        }

        /// <summary>
        /// Read token. if no word then return null.
        /// </summary>
        /// <param name="verbToken">VerbToken.</param>
        /// <param name="index">Read start position.(file buffer relative.)</param>
        /// <returns>Attribute token.</returns>
        private static AttributeToken ReadToken(VerbToken verbToken, ref int index)
        {
            // Tag end position
            int endPosition = verbToken.Offset + verbToken.Length - 1;

            // Mark position
            int markIndex = index;
            // Only space, carriage return and line feed separate words here; tabs and other
            // characters belong to the word.
            BufferStrategy bufferManager = verbToken.Template.BufferStrategy;

            while (index < endPosition)
            {
                switch (bufferManager.GetCharAt(index))
                {
                    // Read Enter char.
                    case '\n':
                    case '\r':
                    case ' ':
                        if (index - markIndex > 0)
                        {
                            // index is left on the separator itself, so the next read or the scan
                            // resumes there.
                            return new AttributeToken(verbToken, bufferManager.GetText(markIndex, index - markIndex));
                        }

                        index++;
                        // Leading separators are skipped by moving the mark past them.
                        markIndex = index;
                     
                        break;

                    default:
                        index++;
                        break;
                }
            }

            if (index - markIndex > 0)
            {
                return new AttributeToken(verbToken, bufferManager.GetText(markIndex, index - markIndex));
            }

            // Returns null when only separators, or nothing, remain before the end of the tag.
            return null;
        }

        /// <summary>
        /// Conclude chain.
        /// </summary>
        /// <param name="verbToken">Verb token.</param>
        /// <param name="tokenStack">Token stack.</param>
        /// <returns>List of KeyValuePairToken</returns>
        private static List<KeyValuePairToken> Conclude(VerbToken verbToken, AttributeStack tokenStack)
        {
            // The chain is built once on first use and then shared by all later calls.
            if (head == null)
            {
                CreateChain();
            }

            try
            {
                // The result stack is static, so without this Clear it would still hold the
                // previous module's pairs.
                keyValueStack.Clear();
                while (tokenStack.Count > 0)
                {
                    // Each pass runs the chain from the head. Progress relies on the last two
                    // elements: Variable wraps any leftover token as a pair, and Action then moves
                    // the pair to keyValueStack.
                    head.Process(tokenStack);
                }
            }
            catch
            {
                // Any exception while concluding is reported with the tag offset and the full tag
                // text; the original exception is not kept.
                throw new EngineException("Condition expression error at:" + verbToken.Offset + ". The text is :" + verbToken.Template.BufferStrategy.GetText(verbToken.Offset, verbToken.Length));
            }

            if (keyValueStack.Count < 1)
            {
                // A tag that yields no pairs is rejected with the same message.
                throw new EngineException("Condition expression error at:" + verbToken.Offset + ". The text is :" + verbToken.Template.BufferStrategy.GetText(verbToken.Offset, verbToken.Length));
            }

            // ToList reads the stack top-down, which reverses the pop order, so the pairs come out
            // in the order they appear in the tag.
            return keyValueStack.ToList();
        }

        /// <summary>
        /// Create chain.
        /// </summary>
        private static void CreateChain()
        {
            // Add-in elements come first, in tree order. Action and Variable are appended last as
            // the catch-all steps.
            List<AbstractAttributeChain> list = AddinTree.BuildItems<AbstractAttributeChain>(ModuleAttributeParser.chainPath, null, false);
            
            // Add action.
            list.Add(new ActionAttributeChain(keyValueStack));
            
            // Add variable.
            list.Add(new VariableAttributeChain());

            AbstractAttributeChain prechain = null;
            foreach (AbstractAttributeChain chain in list)
            {
                if (prechain != null)
                {
                    // Each element is linked to the one after it, forming a single forward chain.
                    prechain.AddChain(chain);
                }

                prechain = chain;
            }

            // The list has at least the two appended elements, so list[0] exists.
            ModuleAttributeParser.head = list[0];
        }
    }
}
