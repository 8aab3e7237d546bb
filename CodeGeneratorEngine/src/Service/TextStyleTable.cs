/*
 * Maps keyword strings to styles using a character tree whose nodes each have 256 children,
 * indexed by character code modulo 256. Each stored key sits at the shallowest node no other key
 * shares, and that node keeps the full key and its style. A lookup walks the tree along the text
 * and returns at the first node whose key equals the whole text. In a case-insensitive table, keys
 * are stored upper-cased with the invariant culture, and the text is upper-cased while walking.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 字符树状查找表.
    /// </summary>
    public class TextStyleTable
    {
        /// <summary>
        /// 字符树状节点
        /// </summary>
        private class StyleNode
        {
            /// <summary>
            /// 当前树节点的长度
            /// </summary>
            private char[] key;

            /// <summary>
            /// 当前树节点的风格状态
            /// </summary>
            private Style style;

            /// <summary>
            /// 当前树节点下的子树
            /// </summary>
            public StyleNode[] Leaf = new StyleNode[256];

            /// <summary>
            /// 初始化 StyleNode 类的新实例，该实例为根节点
            /// </summary>
            public StyleNode()
            {
            }

            /// <summary>
            /// 初始化 StyleNode 类的新实例，该实例为子节点
            /// </summary>
            /// <param name="style">树节点的风格状态</param>
            /// <param name="key">树节点的字符串</param>
            public StyleNode(Style style, string key)
            {
                this.key = key.ToCharArray();
                this.style = style;
            }

            /// <summary>
            /// 初始化 StyleNode 类的新实例，该实例为子节点
            /// </summary>
            /// <param name="style">树节点的风格状态</param>
            /// <param name="key">树节点的字符串</param>
            public StyleNode(Style style, char[] key)
            {
                this.key = key;
                this.style = style;
            }

            /// <summary>
            /// 获得或设置当前树节点的长度
            /// </summary>
            public char[] Key
            {
                get
                {
                    return key;
                }
                set
                {
                    key = value;
                }
            }

            /// <summary>
            /// 当获得或设置前树节点的风格状态
            /// </summary>
            public Style Style
            {
                get
                {
                    return this.style; 
                }
                set
                { 
                    this.style = value;
                }
            }
        }

        /// <summary>
        /// 是否需要忽略大小写
        /// </summary>
        private bool ignoreCase;

        /// <summary>
        /// 查询树对象
        /// </summary>
        StyleNode root = new StyleNode();

        public TextStyleTable(bool ignoreCase)
        {
            this.ignoreCase = ignoreCase;
        }

        public Style this[DocumentBufferStrategy buffer, int offset, int length]
        {
            get
            {
                // An empty region returns null without walking the tree.
                if (length == 0)
                {
                    return null;
                }

                StyleNode curNode = this.root;
                int end = offset;
                // Example, after storing "if" and then "int": looking up "int" visits the node
                // under 'i', whose key "if" has the wrong length, then the node under 'n' holding
                // "int", and returns its style. Looking up "in" finds no equal key along the way
                // and returns null.
                if (this.ignoreCase)
                {
                    for (int i = 0; i < length; i++)
                    {
                        // The region must lie inside the buffer, because GetCharAt is called for
                        // each position. A missing child ends the search early.
                        int ch = Char.ToUpper(buffer.GetCharAt(end + i), CultureService.Service.InvariantCulture) % 256;
                        curNode = curNode.Leaf[ch];
                        if (curNode == null)
                        {
                            return null;
                        }
                        if (buffer.RegionMatches(true, offset, length, curNode.Key))
                        {
                            return curNode.Style;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < length; i++)
                    {
                        int ch = buffer.GetCharAt(end + i) % 256;
                        curNode = curNode.Leaf[ch];
                        if (curNode == null)
                        {
                            return null;
                        }

                        if (buffer.RegionMatches(offset, length, curNode.Key))
                        {
                            return curNode.Style;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// With ignoreCase set, the key is upper-cased with the invariant culture, to agree with
        /// the upper-casing done on lookup.
        /// </summary>
        public Style this[string key]
        {
            set
            {
                char[] keyChars = null;
                if (this.ignoreCase)
                {
                    keyChars = key.ToUpper(CultureService.Service.InvariantCulture).ToCharArray();
                }
                else
                {
                    keyChars = key.ToCharArray();
                }
                this[keyChars] = value;
            }
        }

        /// <summary>
        /// This setter stores the array as given, so in a case-insensitive table its caller must
        /// pass upper-case characters.
        /// </summary>
        public Style this[char[] key]
        {
            set
            {
                // An empty key leaves the loop at once and stores nothing.
                StyleNode curNode = this.root;
                StyleNode tempNode = null;
                // The loop descends while the key's characters are already taken, and at the first
                // free slot stores the whole key in a new node. Example: storing "if" puts it
                // under 'i'; storing "int" next walks into that node and places "int" under 'n'
                // one level down.
                for (int i = 0; i < key.Length; i++)
                {
                    int ch = key[i] % 256;
                    tempNode = curNode.Leaf[ch];
                    if (tempNode == null)
                    {
                        curNode.Leaf[ch] = new StyleNode(value, key);
                        break;
                    }
                    else
                    {
                        // When the key runs out on an occupied node that holds a longer key, this
                        // key takes over the node and the old key is reinserted one level deeper.
                        // Storing "i" after "if" leaves "i" under 'i' and "if" beneath it under
                        // 'f'. A node whose key has equal length is overwritten, so storing a word
                        // twice keeps the later style.
                        if (i == key.Length - 1)
                        {
                            if (tempNode.Key.Length != key.Length)
                            {
                                char[] tempKey = tempNode.Key;
                                Style tempStyle = tempNode.Style;
                                //set the new value.
                                tempNode.Key = key;
                                tempNode.Style = value;
                                this[tempKey] = tempStyle;
                            }
                            else
                            {
                                tempNode.Key = key;
                                tempNode.Style = value;
                            }
                            break;
                        }
                        else
                        {
                            curNode = tempNode;
                        }
                    }
                }
            }
        }
    }
}
