/*
 * Segment is a plain, mutable pair of offset and length that locates a token's text inside a
 * template buffer. It stores whatever values it is given, with no range or sign checks, so callers
 * must keep it inside the buffer.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 段，Token在Template中的位置
    /// </summary>
    internal class Segment : ISegment
    {
        #region Member Variables
        /// <summary>
        /// 段的起始位置
        /// </summary>
        private int offset;

        /// <summary>
        /// 段的长度
        /// </summary>
        private int length;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数，提供ISegment的实现类
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        public Segment(int offset, int length)
        {
            // Neither value is checked, so a negative or out-of-range segment is accepted here. It
            // only fails later, when the buffer is read.
            this.offset = offset;
            this.length = length;
        }
        #endregion

        #region Properties
        /// <summary>
        /// 段的起始位置
        /// </summary>
        public int Offset
        {
            get
            {
                return this.offset;
            }
            set
            {
                // The offset can be moved after construction, so the same segment object can be
                // narrowed in place.
                this.offset = value;
            }
        }

        /// <summary>
        /// 段的长度
        /// </summary>
        public int Length
        {
            get
            {
                return this.length;
            }
            set
            {
                this.length = value;
            }
        }
        #endregion
    }
}
