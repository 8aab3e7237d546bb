namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 表示消息块中的链接的源文本部分。
    /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
    /// <seealso cref="SymbolText"/>
    /// <seealso cref="SymbolStyle"/>
    /// <seealso cref="SymbolTextType"/>
    /// <seealso cref="SymbolTextCollection"/>
    /// </summary>
    public class SymbolText
    {
        // Fields
        private int startindex;
        private CoreMessagePieceProcess message;
        private SymbolTextDisplayStyle style;
        private SymbolTextType type;
        private object symbolattach;
        /// <summary>
        /// The end index starts at 100 rather than 0, so a link created without setting EndIndex
        /// spans up to index 100.
        /// </summary>
        private int endindex = 100;

        #region structure method
        /// <summary>
        /// 构造一个链接.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        /// <param name="message">原文本的父文本.<seealso cref="CoreMessagePieceSysmbolProcess"/></param>
        public SymbolText(CoreMessagePieceProcess message)
        {
            this.message = message;
        }
        #endregion

        #region properites
        /// <summary>
        /// 获取或设置起始索引.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public int StartIndex
        {
            get
            {
                return this.startindex;
            }
            set
            {
                this.startindex = value;
            }
        }

        /// <summary>
        /// 获取或设置结束索引.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public int EndIndex
        {
            get
            {
                return this.endindex;
            }
            set
            {
                this.endindex = value;
            }
        }

        /// <summary>
        /// 获取或设置链接对象.当该文本被激活（被点击）时所要链接的对象.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public object SymbolAttach
        {
            get
            {
                // With no explicit attach object, the link's own substring of the parent message
                // is the attach value. This needs StartIndex and EndIndex inside the message;
                // Substring throws otherwise.
                if (this.symbolattach == null && this.message != null)
                {
                    // Length is the end minus the start, so start 8 and end 11 give the three
                    // characters from index 8.
                    return this.message.Message.Substring(this.startindex, this.endindex - this.startindex);
                }
                return this.symbolattach;
            }
            set
            {
                this.symbolattach = value;
            }
        }

        /// <summary>
        /// 当前链接文本的父文本实例.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public CoreMessagePieceProcess Message
        {
            get
            {
                return this.message;
            }
        }

        /// <summary>
        /// 获取或设置链接的类型.当该文本被激活（被点击）时的操作类型.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public SymbolTextType SymbolTextType
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// 获取或设置链接的显示方式.
        /// <seealso cref="CoreMessagePieceSysmbolProcess"/>
        /// <seealso cref="SymbolText"/>
        /// <seealso cref="SymbolStyle"/>
        /// <seealso cref="SymbolTextType"/>
        /// <seealso cref="SymbolTextCollection"/>
        /// </summary>
        public SymbolTextDisplayStyle SymbolTextDisplayStyle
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
        #endregion


    }
}
