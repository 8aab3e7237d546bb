/*
 * Opens the file or folder behind a clicked message link and passes help, default-action and
 * project queries on to an optional wrapped assistant. SymbolClick reads the link's SymbolAttach
 * as a path and hands it to the shell; if that start throws, it opens the Windows "Open With"
 * dialog for the same path instead. With no wrapped assistant, OpenHelp and DoDefaultAction do
 * nothing and OwnerProject is null.
 */
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 实现接口
    /// <seealso cref="ICoreMessageAssistant"/>
    /// <seealso cref="CoreSymbolMessageAssistant"/>
    /// <seealso cref="IAccessibleSource"/>
    /// 默认的消息访问对象
    /// </summary>
    public class DefautSymbolTextOperator : ICoreSymbolMessageAssistant, ICoreMessageAssistant
    {
        // Fields
        private ICoreMessageAssistant beforeassistant;

        // Methods
        #region constructer
        public DefautSymbolTextOperator(ICoreMessageAssistant beforeassistant)
            : base()
        {
            // May be null; the CoreMessagePieceSysmbolProcess constructor passes null here.
            this.beforeassistant = beforeassistant;
        }
        #endregion

        #region public method

        public virtual void SymbolClick(SymbolText symbolText, AbstractCoreMessagePieceBase messagePiece)
        {
            // When no attach object was set, SymbolAttach returns the linked slice of the message
            // text, so the clicked text itself is tried as a path; a non-string attachment becomes
            // null through the cast and the click is ignored.
            string filename = symbolText.SymbolAttach as string;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            // Only paths that exist as a file or a directory go on; anything else returns without
            // any message.
            if ((File.Exists(filename) == false) && (Directory.Exists(filename) == false))
            {
                return;
            }

            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(filename);
            try
            {
                p.Start();
            }
            catch
            {
                // Any exception from the first start lands here, and the path is passed to
                // shell32's OpenAs_RunDLL so the user can pick a program.
                Process openAs = new Process();
                openAs.EnableRaisingEvents = false;
                openAs.StartInfo.FileName = "rundll32.exe";
                openAs.StartInfo.Arguments = "shell32,OpenAs_RunDLL " + filename;
                openAs.Start();
            }
        }

        public void OpenHelp(AbstractCoreMessagePieceBase messagePiece)
        {
            if (this.beforeassistant != null)
            {
                this.beforeassistant.OpenHelp(messagePiece);
                return;
            }
        }

        public void DoDefaultAction(AbstractCoreMessagePieceBase messagePiece)
        {
            if (this.beforeassistant != null)
            {
                this.beforeassistant.DoDefaultAction(messagePiece);
                return;
            }
        }

        public bool TryOpenFile(AbstractCoreMessagePieceBase messagePiece)
        {
            // Always reports that no file was opened.
            return false;
        }

        public CoreTextCharacterStyle NotifyCharacterStyleRequesting(AbstractCoreMessagePieceBase messagePiece, int characterIndex, CoreTextCharacterStyle currentStyle)
        {
            // Leaves every character's style as it was given.
            return currentStyle;
        }

        public IProject OwnerProject
        {
            get
            {
                if (this.beforeassistant != null)
                {
                    return this.beforeassistant.OwnerProject;
                }
                return null;
            }
        }
        #endregion
    }
}
