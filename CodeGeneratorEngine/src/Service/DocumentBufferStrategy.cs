/*
 * Holds the document text as a plain char array and offers bounds-checked reads plus region
 * comparisons for the parser and the keyword table. The buffer starts empty and is replaced
 * wholesale by either SetContent overload; nothing edits it in place. GetBuffer hands out the live
 * array, which lets StyledText.Action append slices without building strings. The RegionMatches
 * overloads compare a slice of the buffer against a word, either exactly or by upper-casing both
 * sides.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 文本缓存对象
    /// </summary>
    public class DocumentBufferStrategy
    {
        /// <summary>
        /// 所属的文档对象
        /// </summary>
        private Document document;

        /// <summary>
        /// 存储文本对象的缓存
        /// </summary>
        private char[] buffer = new char[0];

        /// <summary>
        /// 初始化 DocumentBufferStrategy 类的新实例。
        /// </summary>
        /// <param name="document">所属的文档对象</param>
        public DocumentBufferStrategy(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// 获取所属的文档对象
        /// </summary>
        public Document Document
        {
            get
            {
                return this.document;
            }
        }

        /// <summary>
        /// 获取缓存中 buffer 数组中的元素数。
        /// </summary>
        public int Length
        {
            get
            {
                return this.buffer.Length;
            }
        }

        /// <summary>
        /// 获得与此流关联的缓存数组。
        /// </summary>
        /// <returns></returns>
        public char[] GetBuffer()
        {
            // Returns the field itself, not a copy. Callers must treat it as read-only and must
            // fetch it again after SetContent, which swaps in a new array.
            return this.buffer;
        }

        /// <summary>
        /// 获得缓存中，指定开始位置的子串
        /// </summary>
        /// <param name="offset">指定开始的位置</param>
        /// <param name="length">指定子串的长度</param>
        /// <returns>一个新字符串，它的元素为缓存中指定高度的那部分。</returns>
        public string GetText(int offset, int length)
        {
            // Both checks allow an empty slice at the very end. With Length 5, GetText(5, 0)
            // returns an empty string, while GetText(3, 3) throws because 3 + 3 > 5.
            if (offset < 0 || offset > this.Length)
            {
                throw new ArgumentOutOfRangeException("offset", 
                    offset, "0 <= offset <= " + this.Length.ToString(CultureService.Service.CurrentUICulture));
            }
            if (length < 0 || offset + length > this.Length)
            {
                throw new ArgumentOutOfRangeException("length", 
                    length, "0 <= length, offset+length <= " + this.Length.ToString(CultureService.Service.CurrentUICulture));
            }

            // Builds a new string from the slice, so later SetContent calls do not change text
            // that has already been returned.
            return new string(this.buffer, offset, length);
        }

        /// <summary>
        /// 获得缓存中 offset 位置的字符。
        /// </summary>
        /// <param name="offset">获得字符的位置</param>
        /// <returns>在缓存中 offset 位置的字符</returns>
        public char GetCharAt(int offset)
        {
            if (offset < 0 || offset > this.Length)
            {
                throw new ArgumentOutOfRangeException("offset", 
                    offset, "0 <= offset <= " + this.Length.ToString(CultureService.Service.CurrentUICulture));
            }
            return this.buffer[offset];
        }

        /// <summary>
        /// 设置的文本内容
        /// </summary>
        /// <param name="text">文本内容</param>
        public void SetContent(string text)
        {
            // Replaces the whole buffer with a fresh array copied from the string; a null text
            // throws.
            buffer = text.ToCharArray();
        }

        /// <summary>
        /// 设置的文本内容
        /// </summary>
        /// <param name="builder">字符缓存</param>
        public void SetContent(StringBuilder builder)
        {
            // Copies the builder's characters into a new array sized to its current Length, so
            // later changes to the builder do not reach the buffer.
            buffer = new char[builder.Length];
            builder.CopyTo(0, buffer, 0, builder.Length);
        }

        /// <summary>
        /// 判断缓存中区域是否等于指定的字符串
        /// </summary>
        /// <param name="offset">开始位置索引</param>
        /// <param name="length">比较字符长度</param>
        /// <param name="word">比较字符</param>
        /// <returns>当且仅当被比较字符串与该区域要比较的词汇匹配时，则返回 true</returns>
        public bool RegionMatches(int offset, int length, string word)
        {
            // A word of a different length does not match, and a region running past the end
            // returns false instead of throwing. For example, with a 4-char buffer, offset 3 and a
            // 2-char word give 3 + 2 > 4, so the result is false.
            if (length != word.Length || this.buffer.Length < offset + length)
            {
                return false;
            }
            // Stops at the first differing character. An empty word with length 0 matches at any
            // offset up to Length.
            for (int i = 0; i < length; ++i)
            {
                if (this.buffer[offset + i] != word[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断缓存中区域是否等于指定的字符串
        /// </summary>
        /// <param name="ignoreCase">一个布尔变量，该变量指示比较时是否忽略该区域内的大小写</param>
        /// <param name="offset">开始位置索引</param>
        /// <param name="length">比较字符长度</param>
        /// <param name="word">比较字符</param>
        /// <returns>当且仅当被比较字符串与该区域要比较的字符匹配时，则返回 true</returns>
        public bool RegionMatches(bool ignoreCase, int offset, int length, string word)
        {
            // Case-sensitive requests go to the three-argument overload, so both paths share the
            // same bounds rules.
            if (!ignoreCase)
            {
                return this.RegionMatches(offset, length, word);
            }

            if (length != word.Length || this.buffer.Length < offset + length)
            {
                return false;
            }
            for (int i = 0; i < length; ++i)
            {
                // Char.ToUpper without a culture uses the current culture here, whereas the char[]
                // overload below upper-cases with the invariant culture.
                if (Char.ToUpper(this.buffer[offset + i]) != Char.ToUpper(word[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断缓存中区域是否等于指定的字符串
        /// </summary>
        /// <param name="offset">开始位置索引</param>
        /// <param name="length">比较字符长度</param>
        /// <param name="word">比较字符</param>
        /// <returns>当且仅当被比较字符串与该区域要比较的字符匹配时，则返回 true</returns>
        public bool RegionMatches(int offset, int length, char[] word)
        {
            if (length != word.Length || this.buffer.Length < offset + length)
            {
                return false;
            }
            for (int i = 0; i < length; ++i)
            {
                if (this.buffer[offset + i] != word[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断缓存中区域是否等于指定的字符串
        /// </summary>
        /// <param name="ignoreCase">一个布尔变量，该变量指示比较时是否忽略该区域内的大小写</param>
        /// <param name="offset">开始位置索引</param>
        /// <param name="length">比较字符长度</param>
        /// <param name="word">比较字符</param>
        /// <returns>当且仅当被比较字符串与该区域要比较的字符匹配时，则返回 true</returns>
        public bool RegionMatches(bool ignoreCase, int offset, int length, char[] word)
        {
            if (!ignoreCase)
            {
                return this.RegionMatches(offset, length, word);
            }

            if (length != word.Length || this.buffer.Length < offset + length)
            {
                return false;
            }
            for (int i = 0; i < length; ++i)
            {
                // Both sides are upper-cased with the invariant culture, the same way
                // case-insensitive TextStyleTable keys are stored. A key stored as "SELECT"
                // therefore matches "select" in the buffer.
                if (Char.ToUpper(this.buffer[offset + i], CultureService.Service.InvariantCulture) != Char.ToUpper(word[i], CultureService.Service.InvariantCulture))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
