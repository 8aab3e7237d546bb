/*
 * Splits the text inside a verb token into words separated by spaces or commas and drops the first
 * word. Each remaining word becomes a tag name that can be checked and resolved through the
 * template's tag strategy.
 */
using System.Collections.Generic;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class OrToken
    {
        private VerbToken verbToken;
        private string keyWord;
        public static List<OrToken> ReadFromToken(VerbToken verbToken)
        {
            // Reading starts two characters past the token offset and stops one character before
            // its end, so only the inner text is scanned.
            int position = verbToken.Offset + 2;
            int endPostion = verbToken.Offset + verbToken.Length - 1; ;

            int tokenOffset = position;
            List<OrToken> result = new List<OrToken>();
            BufferStrategy buffer = verbToken.Template.BufferStrategy;
            bool first = true;

            while (position < endPostion)
            {
                char code = buffer.GetCharAt(position);
                if (code == ' ' || code == ',')
                {
                    if (position - tokenOffset > 0)
                    {
                        if (!first)
                        {
                            result.Add(new OrToken(verbToken, buffer.GetText(tokenOffset, position - tokenOffset)));
                        }
                        first = false;
                    }
                    position++;
                    tokenOffset = position;
                }
                else
                {
                    position++;
                }
            }
            if (position - tokenOffset > 0)
            {
                result.Add(new OrToken(verbToken, buffer.GetText(tokenOffset, position - tokenOffset)));
            }
            return result;
        }

        public OrToken(VerbToken verbToken, string keyWord)
        {
            this.verbToken = verbToken;
            this.keyWord = keyWord;
        }

        public bool IsValid()
        {
            return verbToken.Template.TagStrategy.ContainsTag(keyWord);
        }

        public string Value
        {
            get
            {
                return verbToken.Template.TagStrategy.GetTagValue(keyWord);
            }
        }
    }
}
