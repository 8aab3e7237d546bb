/*
 * Holds a text document as a character buffer and produces a color-highlighted RTF rendering of
 * it. Every SetContent overload replaces the buffer held by a DocumentBufferStrategy, and
 * LoadFromFile reads a whole file through the stream overload. A TextStyleStrategy assigned
 * through StyleStartegy is bound to this document and later splits the buffer into styled runs.
 * GetRtfContent asks the RtfStrategy to turn those runs into RTF. The style must therefore be
 * assigned before GetRtfContent is called, because the conversion reads the runs through
 * StyleStartegy.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 文档类
    /// </summary>
    public class Document
    {
        /// <summary>
        /// 缓存策略
        /// </summary>
        private DocumentBufferStrategy bufferStrategy;

        /// <summary>
        /// 风格策略
        /// </summary>
        private TextStyleStrategy styleStartegy;

        /// <summary>
        /// Rtf策略
        /// </summary>
        private RtfStrategy rtfStrategy;

        #region public static method.
        /// <summary>
        /// 从文件中打开文档
        /// </summary>
        /// <param name="file">文亲中打开的文档</param>
        /// <returns>文档对象</returns>
        public static Document LoadFromFile(string file)
        {
            // A path that does not exist returns null rather than throwing, so callers must check
            // the result. The read-only stream is disposed as soon as its content has been copied
            // into the buffer.
            if (System.IO.File.Exists(file))
            {
                using (System.IO.FileStream stream
                    = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    Document doc = new Document();
                    doc.SetContent(stream);
                    return doc;
                }
            }
            else
            {
                //不存在指定的文件
                return null;
            }
        }
        #endregion

        #region public function.
        /// <summary>
        /// 文档类的构造函数
        /// </summary>
        public Document()
        {
            // The style strategy is not created here. It stays null until StyleStartegy is
            // assigned, and GetRtfContent needs it to read the styled runs.
            bufferStrategy = new DocumentBufferStrategy(this);
            rtfStrategy = new RtfStrategy(this);
        }

        /// <summary>
        /// 从字符串打开文档
        /// </summary>
        /// <param name="content">文档内容</param>
        public void SetContent(string content)
        {
            bufferStrategy.SetContent(content);
        }

        /// <summary>
        /// 设置文本内容
        /// </summary>
        /// <param name="resultBuffer">文本内容</param>
        public void SetContent(StringBuilder resultBuffer)
        {
            bufferStrategy.SetContent(resultBuffer);
        }

        /// <summary>
        /// 从流中读取文档
        /// </summary>
        /// <param name="stream">流</param>
        public void SetContent(System.IO.Stream stream)
        {
            // Reads the whole stream in one call, sized from stream.Length, so the stream must
            // report a Length. The bytes are decoded with Encoding.Default and replace the
            // previous buffer.
            byte[] temp = new byte[stream.Length];
            stream.Read(temp, 0, (int)stream.Length);
            bufferStrategy.SetContent(System.Text.Encoding.Default.GetString(temp));
        }

        /// <summary>
        /// 得到Rtf格式的文档
        /// </summary>
        /// <returns></returns>
        public StringBuilder GetRtfContent()
        {
            // The RTF is built from the styled runs of the current StyleStartegy, which parses the
            // buffer the first time those runs are read.
            return this.rtfStrategy.GetContent();
        }
        #endregion

        #region internal property.
        /// <summary>
        /// 获得折文档的缓存策略
        /// </summary>
        internal DocumentBufferStrategy BufferStrategy
        {
            get { return bufferStrategy; }
        }
        #endregion

        #region public property.
        /// <summary>
        /// 获得或设置文件的风格策略
        /// </summary>
        public TextStyleStrategy StyleStartegy
        {
            get
            {
                return this.styleStartegy;
            }
            set
            {
                // The strategy is stored first and then AddTo binds it to this document and clears
                // its parsed flag, so the next read of StyledTexts parses the current buffer. A
                // null value throws at the AddTo call.
                this.styleStartegy = value;
                //将风格放入
                value.AddTo(this);
            }
        }

        /// <summary>
        /// Rtf风格策略
        /// </summary>
        internal RtfStrategy RtfStrategy
        {
            get { return this.rtfStrategy; }
        }
        #endregion
    }
}
