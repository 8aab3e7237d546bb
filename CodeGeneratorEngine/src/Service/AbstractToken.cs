/*
 * Base for template tokens that hold a TokenType and an owning Template, and report their position
 * by forwarding Offset and Length to a wrapped ISegment; subclasses supply KeyWord.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class AbstractToken : ISegment
    {
        private Template template;
        private ISegment segment;
        private TokenType type;
        public abstract string KeyWord { get; }
        /// <summary>
        /// Chains to the type-only constructor first, so the type is set before segment and
        /// template.
        /// </summary>
        protected AbstractToken(Template template, ISegment segment, TokenType type) : this(type)
        {
            this.segment = segment;
            this.template = template;
        }
        /// <summary>
        /// Leaves segment and template null, so Offset, Length and Template work only if a subclass
        /// overrides them.
        /// </summary>
        protected AbstractToken(TokenType type)
        {
            this.type = type;
        }
        public TokenType TokenType
        {
            get
            {
                return type;
            }
        }
        public virtual Template Template
        {
            get
            {
                return template;
            }
        }
        #region "ISegment Members"
        public virtual int Offset
        {
            get
            {
                return segment.Offset;
            }
            set
            {
                // Writes go through to the wrapped segment, so any other holder of that segment
                // sees the new offset.
                segment.Offset = value;
            }
        }
        public virtual int Length
        {
            get
            {
                return segment.Length;
            }
            set
            {
                segment.Length = value;
            }
        }
        #endregion
    }
}
