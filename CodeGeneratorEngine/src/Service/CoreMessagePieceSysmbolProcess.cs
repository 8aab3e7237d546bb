using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 提供带有链接文本的消息块的操作支持。
    /// </summary>
    public partial class CoreMessagePieceSysmbolProcess : CoreMessagePieceProcess
    {
        // Fields
        private List<SymbolText> symboltexts;
        #region 结构函数
        /// <summary>
        /// 使用指定消息初始化 <see cref="CoreMessagePieceSysmbolProcess"/> 类的新实例。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// </summary>
        /// <param name="message">消息。</param>
        /// <param name="processLevel">消息的级别。<seealso cref="CoreMessagePieceProcess"/></param>
        /// <param name="isContinuous">该页类型是追加到 
        /// <see cref="AbstractCoreMessage"/>的 <see cref="CoreMessagePieceCollection"/>的最后一行合并或者作为单独的一条消息。</param>
        /// <param name="category">消息所属的消息分类。</param>
        public CoreMessagePieceSysmbolProcess(string category, string message, CoreMessageLevel processLevel, bool isContinuous)
            : this(new DefautSymbolTextOperator(null), category, message, processLevel, isContinuous)
        {
        }
        #endregion
        // Properties
        /// <summary>
        /// 获取当前消息上制定的连接的请参考 <see cref="SymbolText"/>.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public ReadOnlyCollection<SymbolText> SymbolTexts
        {
            // Each call wraps the live list in a new read-only view, so callers see later
            // additions but cannot add or remove entries themselves.
            get
            {
                return new ReadOnlyCollection<SymbolText>(symboltexts);
            }
        }

        // Methods
        #region public method
        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="displaytext">链接文本.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        /// <param name="style">链接文件的显示方式.<seealso cref="SymbolTextDisplayStyle"/></param>
        public void AddSymbols(string displaytext, SymbolTextType type, SymbolTextDisplayStyle style)
        {
            // With no message text there is nothing to search, so the call adds nothing, whatever
            // the display text is.
            if (string.IsNullOrEmpty(this.Message))
            {
                return;
            }
            // Every ordinal occurrence of the display text becomes its own link. For "a.c and
            // a.c", searching for "a.c" yields starts 0 and 8.
            ICollection<int> indexs = this.Index(this.Message, displaytext);
            int length = displaytext.Length;
            foreach (int index in indexs)
            {
                SymbolText symboltext = new SymbolText(this);
                symboltext.StartIndex = index;
                // The end index is exclusive. For a match at 8 of length 3, the link covers
                // characters 8, 9 and 10 and EndIndex is 11.
                symboltext.EndIndex = index + length;
                symboltext.SymbolTextType = type;
                symboltext.SymbolTextDisplayStyle = style;
                // Overlapping or repeated calls are not merged, so adding the same text twice
                // stores two entries for each occurrence.
                this.symboltexts.Add(symboltext);
            }
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="displaytext">链接文本.</param>
        /// <param name="symbolattch">链接对象.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        /// <param name="style">链接文件的显示方式.<seealso cref="SymbolTextDisplayStyle"/></param>
        public void AddSymbols(string displaytext, object symbolattch, SymbolTextType type, SymbolTextDisplayStyle style)
        {
            if (string.IsNullOrEmpty(this.Message))
            {
                return;
            }
            ICollection<int> indexs = this.Index(this.Message, displaytext);
            int length = displaytext.Length;
            foreach (int index in indexs)
            {
                SymbolText symboltext = new SymbolText(this);
                symboltext.StartIndex = index;
                symboltext.EndIndex = index + length;
                symboltext.SymbolTextType = type;
                // The attach object is set here; when it is left null, SymbolText returns the
                // covered substring instead.
                symboltext.SymbolAttach = symbolattch;
                symboltext.SymbolTextDisplayStyle = style;
                this.symboltexts.Add(symboltext);
            }
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="displaytext">链接文本.</param>
        /// <param name="symbolattch">链接对象.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        public void AddSymbols(string displaytext, object symbolattch, SymbolTextType type)
        {
            this.AddSymbols(displaytext, symbolattch, type, SymbolTextDisplayStyle.DefaultLinkTextDisplayStyle);
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="displaytext">链接文本.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        public void AddSymbols(string displaytext, SymbolTextType type)
        {
            // A null attach makes the link fall back to its own text, which the default click
            // handler treats as a file or folder path.
            this.AddSymbols(displaytext, null, type, SymbolTextDisplayStyle.DefaultLinkTextDisplayStyle);
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="startindex">链接文本头部索引.</param>
        /// <param name="endindex">链接文本尾部索引.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        /// <param name="style">链接文件的显示方式.<seealso cref="SymbolTextDisplayStyle"/></param>
        public void AddSymbols(int startindex, int endindex, SymbolTextType type, SymbolTextDisplayStyle style)
        {
            this.AddSymbols(startindex, endindex, null, type, style);
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="startindex">链接文本头部索引.</param>
        /// <param name="endindex">链接文本尾部索引.</param>
        /// <param name="symbolattch">链接对象.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        /// <param name="style">链接文件的显示方式.<seealso cref="SymbolTextDisplayStyle"/></param>
        public void AddSymbols(int startindex, int endindex, object symbolattch, SymbolTextType type, SymbolTextDisplayStyle style)
        {
            // A reversed range is dropped without error. Equal indexes are accepted and give an
            // empty span. Indexes are not checked against the message length here.
            if ((string.IsNullOrEmpty(this.Message)) || (endindex < startindex))
            {
                return;
            }

            SymbolText symboltext = new SymbolText(this);
            symboltext.StartIndex = startindex;
            symboltext.EndIndex = endindex;
            symboltext.SymbolAttach = symbolattch;
            symboltext.SymbolTextType = type;
            symboltext.SymbolTextDisplayStyle = style;
            this.symboltexts.Add(symboltext);
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="startindex">链接文本头部索引.</param>
        /// <param name="endindex">链接文本尾部索引.</param>
        /// <param name="symbolattch">链接对象.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        public void AddSymbols(int startindex, int endindex, object symbolattch, SymbolTextType type)
        {
            this.AddSymbols(startindex, endindex, symbolattch, type, SymbolTextDisplayStyle.DefaultLinkTextDisplayStyle);
        }

        /// <summary>
        /// 设置指定文本为链接。这种情况下，该文本将作为链接文本而不会被其他的链接文本渲染覆盖。
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="startindex">链接文本头部索引.</param>
        /// <param name="endindex">链接文本尾部索引.</param>
        /// <param name="type">链接文件的类型.<seealso cref="SymbolTextType"/></param>
        public void AddSymbols(int startindex, int endindex, SymbolTextType type)
        {
            this.AddSymbols(startindex, endindex, null, type, SymbolTextDisplayStyle.DefaultLinkTextDisplayStyle);
        }
        #endregion

        #region private method

        private ICollection<int> Index(string sourcestr, string indexstr)
        {
            List<int> indexlist = new List<int>();
            // Ordinal comparison keeps the match independent of the current culture.
            int index = sourcestr.IndexOf(indexstr, StringComparison.Ordinal);
            if (index >= 0 && indexstr.Length > 0)
            {
                while (index >= 0)
                {
                    indexlist.Add(index);
                    // The search resumes after the end of the previous match, so overlapping
                    // occurrences are skipped: "aa" in "aaa" gives only index 0.
                    index = sourcestr.IndexOf(indexstr, index + indexstr.Length, StringComparison.Ordinal);
                }
            }
            return indexlist;
        }
        #endregion
    }
}
