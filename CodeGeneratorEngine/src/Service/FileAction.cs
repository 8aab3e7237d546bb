namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// FileAction class
    /// </summary>
    internal class FileAction : ActionToken
    {
        /// <summary>
        /// Attach for user code area.
        /// </summary>
        private string attach;

        /// <summary>
        /// Constructor of FileAction course.
        /// </summary>
        /// <param name="subTokens">List of sub-token.</param>
        public FileAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        /// <summary>
        /// Handler delegate.
        /// </summary>
        /// <param name="resultBuffer">Result buffer.</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // The attachment is read once and cached, so later calls reuse the first value.
            if (this.attach == null)
            {
                this.attach = this.GetTokenAttach();
            }

            // Sub-templates are emitted in list order, all with the same attachment. An empty list
            // appends nothing.
            foreach (Template subTemplate in this.Template.SubTemplate)
            {
                resultBuffer.Append(subTemplate.GetModuleCode(this.attach).ToString());
            }
        }
    }
}
