using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 消息传递事件参数.
    /// <seealso cref="CoreMessageSendEventArgs"/>
    /// <seealso cref="System.EventArgs"/>
    /// </summary>
    public class CoreMessageSendEventArgs : EventArgs
    {
        // Fields
        private bool invoked;
        private AbstractCoreMessagePieceBase messagePiece;
        private System.Windows.Forms.Form relatedFormMain;

        #region 结构函数
        /// <summary>
        /// 使用指定的属性初始化 <see cref="CoreMessageSendEventArgs"/> 类的新实例。
        /// <seealso cref="CoreMessageSendEventArgs"/>
        /// </summary>
        /// <param name="relatedFormMain">消息类的相关窗体</param>
        /// <param name="messagePiece">消息内容</param>
        /// <param name="invoked">是否激活消息窗口</param>
        public CoreMessageSendEventArgs(System.Windows.Forms.Form relatedFormMain, AbstractCoreMessagePieceBase messagePiece, bool invoked)
        {
            this.relatedFormMain = relatedFormMain;
            this.messagePiece = messagePiece;
            // The values are fixed at construction; the properties only expose them.
            this.invoked = invoked;
        }
        #endregion

        #region properties
        /// <summary>
        /// 是否激活消息窗口.
        /// <seealso cref="CoreMessageSendEventArgs"/>
        /// </summary>
        public bool Invoked
        {
            get
            {
                return this.invoked;
            }
        }

        /// <summary>
        /// 消息内容
        /// <seealso cref="AbstractCoreMessagePieceBase"/>
        /// </summary>
        public AbstractCoreMessagePieceBase MessagePiece
        {
            get
            {
                return this.messagePiece;
            }
        }

        /// <summary>
        /// 消息类的相关窗体
        /// <seealso cref="CoreMessageSendEventArgs"/>
        /// <seealso cref="System.Windows.Forms.Form"/>
        /// </summary>
        public System.Windows.Forms.Form RelatedFormMain
        {
            get
            {
                return this.relatedFormMain;
            }
        }
        #endregion
    }
}
