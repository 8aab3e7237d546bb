/*
 * Shows generated code in a text panel and scrolls to a chosen function.
 * JumpToFunction(FileFunctionItem) builds a pattern from a project-supplied regex or from the
 * built-in one, selects the first match, and remembers the pattern so that ShowDocument can jump
 * to the same function in the next document shown. Closing a project clears that pattern and the
 * document, and a compiler change previews a file again. Of the clipboard operations, only copy
 * and select-all do anything.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using CodeGeneratorEngine.Service;
    using CodeGeneratorEngine.AbstractGui;
    using Applilet.AppliletGui;
    using Applilet.Service;
    using Applilet.Properties;
    using CodeGeneratorEngine.AddinTreeCore;

    public class CodeView : AbstractView, IClipboardCapable
    {
        private TextPanel textPanle;

        /// <summary>
        /// An IRegexProvider at this add-in tree path, if present for the project, replaces
        /// defaultRegx.
        /// </summary>
        private const string customRegxPath = "/CaltaTor/TorroVio/CodeGenerator/Service/TemplateService/FunctionRegex";

        /// <summary>
        /// The word "name" is replaced with the function's display text. The pattern then needs
        /// that word, a parenthesised parameter list, at least one whitespace character, and a
        /// brace block whose nested braces balance through the DEPTH group; (?(DEPTH)(?!)) fails
        /// the match if a brace is left open. Example: for "Init" it matches all of "Init(int a) {
        /// if (a) { } }" but not "Init(){}".
        /// </summary>
        private const string defaultRegx = @"\bname\s*\((?>[^)]*)\)\s+\{(?>[^{}]+|\{(?<DEPTH>)|\}(?<-DEPTH>))*(?(DEPTH)(?!))\}";

        /// <summary>
        /// Holds the last pattern used, which ShowDocument reuses; null or empty means no jump.
        /// </summary>
        private string customFunctionRegx;

        public CodeView()
        {
            textPanle = new TextPanel();
            ProjectService.ProjectLoaded += ProjectService_ProjectLoaded;
            ProjectService.ProjectClosed += ProjectService_ProjectClosed;
            CompilerService.CompilerChanged += CompilerService_CompilerChanged;
        }

        public void ShowDocument(Document document)
        {
            textPanle.SetDocument(document);
            JumpToFunction();
        }

        public void UnshowDocument()
        {
            textPanle.UnsetDocument();
        }

        public void JumpToFunction(FileFunctionItem functionItem)
        {
            IRegexProvider regxProvider = AddinTree.BuildItem<IRegexProvider>(customRegxPath, functionItem.Project, false);
            if(regxProvider != null)
            {
                // Every occurrence of "name" in the provider's pattern is substituted too, so the
                // pattern must contain that word to target the function.
                customFunctionRegx = regxProvider.GetRegexString().Replace("name", functionItem.Display);
            }
            else
            {
                customFunctionRegx = defaultRegx.Replace("name", functionItem.Display);
            }
            Regex regex = new Regex(customFunctionRegx, RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline);
            // Only the first match in the panel's text is used; setting SelectionStart moves the
            // caret there before scrolling.
            Match match = regex.Match(textPanle.RichTextBox.Text);
            if(match.Success)
            {
                textPanle.RichTextBox.SelectionStart = match.Index;
                // Any exception from scrolling is ignored, so a failed scroll leaves the caret
                // moved and does not break the jump.
                try
                {
                    textPanle.RichTextBox.ScrollToCaret();
                }
                catch
                {

                }
            }
        }

        public override Control Control
        {
            get
            {
                return textPanle;
            }
        }

        /// <summary>
        /// Repeats the last jump against the text just set by ShowDocument, and is skipped when no
        /// function has been chosen since the last project close.
        /// </summary>
        private void JumpToFunction()
        {
            if(!String.IsNullOrEmpty(customFunctionRegx))
            {
                Regex regex = new Regex(customFunctionRegx, RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline);
                Match match = regex.Match(textPanle.RichTextBox.Text);
                if(match.Success)
                {
                    textPanle.RichTextBox.SelectionStart = match.Index;
                    try
                    {
                        textPanle.RichTextBox.ScrollToCaret();
                    }
                    catch
                    {
                        
                    }
                }
            }
        }

        private void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
        {
            // Clearing the pattern stops a later ShowDocument from searching for a function from
            // the closed project.
            customFunctionRegx = null;
            textPanle.UnsetDocument();
        }

        private void ProjectService_ProjectLoaded(object sender, ProjectEventArgs e)
        {

        }

        private void CompilerService_CompilerChanged(object sender, CompilerEventArgs e)
        {
            // Keeps the previewed file if it belongs to the current project; otherwise it falls
            // back to a common file of that project, then previews the file again.
            FileItem previewedFile = CodeService.GetPreviewedFile(ProjectServiceAdapter.CurrentProject) as FileItem;
            if(previewedFile == null || previewedFile.Project != ProjectServiceAdapter.CurrentProject)
            {
                previewedFile = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.CommonFile, true) as FileItem;
            }
            FileNode.PreviewFile(previewedFile);
        }

        #region IClipboardCapable 成员

        public bool CanCut
        {
            get { return false; }
        }

        public bool CanCopy
        {
            // Copy is offered only while text is selected; cut, paste, delete and clear stay
            // disabled, and their methods do nothing.
            get { return textPanle.RichTextBox.SelectionLength > 0; }
        }

        public bool CanPaste
        {
            get { return false; }
        }

        public bool CanDelete
        {
            get { return false; }
        }

        public bool CanClear
        {
            get { return false; }
        }

        public bool CanSelectAll
        {
            get { return textPanle.RichTextBox.TextLength > 0; }
        }

        public void Cut()
        {

        }

        public void Copy()
        {
            textPanle.RichTextBox.Copy();
        }

        public void Paste()
        {

        }

        public void Delete()
        {

        }

        public void Clear()
        {

        }

        public void SelectAll()
        {
            textPanle.RichTextBox.SelectAll();
        }

        #endregion
    }
}
