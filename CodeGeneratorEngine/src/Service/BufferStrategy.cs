/*
 * Holds a template's text as a char array that callers read by offset. The buffer starts empty, so
 * Length is zero until SetContent replaces it. GetText and GetCharAt index the array directly, so
 * an offset or length out of range throws.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Text buffer of a template, read by the tokenizer, the tokens and the actions.
    /// </summary>
    public class BufferStrategy
    {
        private Template template;

        private char[] buffer = new char[0];

        public BufferStrategy(Template template)
        {
            this.template = template;
        }

        public Template Template
        {
            get { return this.template; }
        }

        public char[] Buffer
        {
            get { return this.buffer; }
        }

        public int Length
        {
            get { return this.buffer.Length; }
        }

        public string GetText(int offset, int length)
        {
            return new string(this.buffer, offset, length);
        }

        public char GetCharAt(int offset)
        {
            return this.buffer[offset];
        }

        public void SetContent(string text)
        {
            // A null text throws NullReferenceException, and the old buffer is kept.
            this.buffer = text.ToCharArray();
        }
    }
}
