/*
 * Defines the workbench's menu and tool strip commands. These cover clipboard actions routed to
 * the active pad or view, modal dialog launchers, ambience switches, compiler selection, and
 * project creation, opening and saving. Most commands derive from AbstractMenuCommand, which is
 * enabled by default and has an empty Execute for subclasses to override. The clipboard commands
 * share one target lookup that prefers the active pad over the active view, so subclasses supply
 * only the enable test and the action. Compiler selection keeps a tool strip combo box in step
 * with project load, project close and compiler change events. It fills the box with private
 * command objects that write the chosen compiler back to the project.
 */
using System;
using System.Text;
using System.IO;

using System.Windows.Forms;

using Infragistics.Win.UltraWinTabbedMdi;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

using CaltaTor.TorroVio.CodeGenerator.Applilet;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// クリップボードコマンドの基底クラスです。
    /// </summary>
    public abstract class AbstractClipboardCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Gets a value indicating whether this AbstractMenuCommand is enabled.
        /// </summary>
        /// <value>
        /// true if enabled, false if not.
        /// </value>
        public override bool Enabled
        {
            // Looks for a clipboard-capable target in the active pad first and only then in the
            // active view. A pad that exists but does not implement IClipboardCapable does not
            // block the view check.
            get
            {
                if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad != null)
                {
                    IClipboardCapable clip = WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad.Pad as IClipboardCapable;
                    if (clip != null)
                    {
                        return GetEnabled(clip);
                    }
                }
                if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView != null)
                {
                    IClipboardCapable clip = WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView.View as IClipboardCapable;
                    if (clip != null)
                    {
                        return GetEnabled(clip);
                    }
                }
                // Reached when neither the active pad nor the active view implements
                // IClipboardCapable, including when both are null.
                return false;
            }
        }

        ///<summary>
        ///メニューコマンドが状態を返します。
        ///</summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected abstract bool GetEnabled(IClipboardCapable clipboardCapable);

        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            // Lets pending window messages be processed before the command acts.
            Application.DoEvents();

            // Runs the inherited Execute, which in AbstractMenuCommand does nothing.
            base.Execute();

            // Uses the same pad-then-view order as Enabled, so the action goes to the same kind of
            // target whose state enabled the command. Returning after the first match means at
            // most one target is acted on.
            if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad != null)
            {
                IClipboardCapable clip = WorkBenchSingleton.Singleton.WorkBenchLayout.ActivePad.Pad as IClipboardCapable;
                if (clip != null)
                {
                    Execute(clip);
                    return;
                }
            }
            if (WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView != null)
            {
                IClipboardCapable clip = WorkBenchSingleton.Singleton.WorkBenchLayout.ActiveView.View as IClipboardCapable;
                if (clip != null)
                {
                    Execute(clip);
                    return;
                }
            }
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected abstract void Execute(IClipboardCapable clipboardCapable);
    }

    /// <summary>
    /// Cutコマンドのクラスです。
    /// </summary>
    public class CutClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            // Each concrete clipboard command pairs one capability flag of IClipboardCapable with
            // the matching action; these two overrides are all that differs between them.
            return clipboardCapable.CanCut;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.Cut();
        }
    }

    /// <summary>
    /// Copyコマンドのクラスです。
    /// </summary>
    public class CopyClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            return clipboardCapable.CanCopy;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.Copy();
        }
    }
    /// <summary>
    /// Pasteコマンドのクラスです。
    /// </summary>
    public class PasteClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            return clipboardCapable.CanPaste;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.Paste();
        }
    }
    /// <summary>
    /// Deleteコマンドのクラスです。
    /// </summary>
    public class DeleteClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            return clipboardCapable.CanDelete;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.Delete();
        }
    }
    /// <summary>
    /// Clearコマンドのクラスです。
    /// </summary>
    public class ClearClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            return clipboardCapable.CanClear;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.Clear();
        }
    }

    /// <summary>
    /// Select Allコマンドのクラスです。
    /// </summary>
    public class SelectAllClipboardCommand : AbstractClipboardCommand
    {
        /// <summary>
        /// メニューコマンドが状態を返します。
        /// </summary>
        /// <returns>コマンドが使用可能の場合はTrue,それ以外の場合はFalseです。</returns>
        protected override bool GetEnabled(IClipboardCapable clipboardCapable)
        {
            return clipboardCapable.CanSelectAll;
        }

        ///<summary>
        ///メニューコマンドを実行します。
        ///</summary>
        protected override void Execute(IClipboardCapable clipboardCapable)
        {
            clipboardCapable.SelectAll();
        }
    }

    /// <summary>
    /// Define Encoding Formatコマンドのクラスです。
    /// </summary>
    class EncodingFormatDialogCommand : AbstractMenuCommand
    {
        #region Execute
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // The workbench singleton is cast to Form to own the modal dialog, and Execute returns
            // only after the dialog closes.
            EncodingFormatDialog.Instance.ShowDialog((Form)WorkBenchSingleton.Singleton);
        }
        #endregion
    }

    /// <summary>
    /// meauのバージョン情報を表示します。
    /// </summary>
    public class AboutDialogCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            AboutDialog.Instance.ShowDialog((Form)WorkBenchSingleton.Singleton);
        }
    }

    /// <summary>
    /// サービスを初期化する。
    /// </summary>
    class InitializeServiceCommand : AbstractCommand
    {
        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            // Only subscribes here; the reload happens later, in the handler, each time
            // PiorService raises PiorChanged.
            PiorService.PiorChanged += new EventHandler<PiorEventArgs>(PiorService_PiorChanged);
        }

        /// <summary>
        /// 優先度情報の更新イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PiorService_PiorChanged(object sender, PiorEventArgs e)
        {
            // Without a project descriptor there is no file extension to build the path from, so
            // nothing is reloaded.
            ProjectDescriptor descriptor = ProjectDescriptorService.GetProjectDescriptor(e.Project);
            if (descriptor != null)
            {
                // Builds the project file path the same way SaveProjectCommand does and reloads
                // the project from that file. For example, Path "work", FileName "demo" and
                // extension ".prj" give "work\demo.prj".
                new ReloadProjectCommand(Path.Combine(e.Project.Path, e.Project.FileName + descriptor.FileExtension)).Execute();
            }
        }
    }

    /// <summary>
    /// Menu command whose Enabled is always false; it keeps the inherited empty Execute.
    /// </summary>
    class NoMacrosCommand : AbstractMenuCommand
    {
        public override bool Enabled
        {
            get
            {
                return false;   //present no use, so disable now
            }
        }
    }

    /// <summary>
    /// コンパイラの選択を行うコマンドです。
    /// </summary>
    public class CompilerSelectionCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            // Only a ToolStripComboBox owner is handled. If the selected item is a
            // CompilerCommand, it applies its compiler to the project it was built for.
            if (Owner is ToolStripComboBox)
            {
                CompilerCommand compilerCommand = ((ToolStripComboBox)Owner).ComboBox.SelectedItem as CompilerCommand;
                if (compilerCommand != null)
                {
                    compilerCommand.Execute();
                }
            }
        }

        /// <summary>
        /// When the owner becomes a combo box, this empties the list, makes it selection-only,
        /// sizes it from the compiler names, and subscribes to the events that refill or reselect
        /// it. The list stays empty until a project is loaded.
        /// </summary>
        protected override void OwnerChanged()
        {
            if (Owner is ToolStripComboBox)
            {
                ComboBox toolStripComboBox = ((ToolStripComboBox)Owner).ComboBox;
                toolStripComboBox.Items.Clear();
                toolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                // The width comes from GetComboBoxLength; the current height is kept.
                toolStripComboBox.Size = new System.Drawing.Size(GetComboBoxLength(), toolStripComboBox.Size.Height);

                ProjectService.ProjectLoaded += new EventHandler<ProjectEventArgs>(ProjectService_ProjectLoaded);
                ProjectService.ProjectClosed += new EventHandler<ProjectEventArgs>(ProjectService_ProjectClosed);
                CompilerService.CompilerChanged += new EventHandler<CompilerEventArgs>(CompilerService_CompilerChanged);
            }
        }

        private void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
        {
            if (Owner is ToolStripComboBox)
            {
                ComboBox toolStripComboBox = ((ToolStripComboBox)Owner).ComboBox;
                // After a project closes, no compiler choices remain in the list.
                toolStripComboBox.Items.Clear();
            }
        }

        void CompilerService_CompilerChanged(object sender, CompilerEventArgs e)
        {
            if (Owner is ToolStripComboBox)
            {
                ComboBox toolStripComboBox = ((ToolStripComboBox)Owner).ComboBox;

                // Selects the entry whose compiler Guid equals the current project's compiler.
                // Matching is by Guid because the items are CompilerCommand wrappers, not the
                // descriptors themselves. If no entry matches, the selection is left unchanged.
                CompilerDescriptor descriptor = CompilerService.GetCompilerDescriptor(ProjectServiceAdapter.CurrentProject);
                foreach (var item in toolStripComboBox.Items)
                {
                    if (item is CompilerCommand  && (item as CompilerCommand).CompilerDescriptor.Guid == descriptor.Guid)
                    {
                        toolStripComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        private void ProjectService_ProjectLoaded(object sender, ProjectEventArgs e)
        {
            if (Owner is ToolStripComboBox)
            {
                ComboBox toolStripComboBox = ((ToolStripComboBox)Owner).ComboBox;
                // The list is rebuilt from scratch on every load, so entries from a previously
                // loaded project do not remain.
                toolStripComboBox.Items.Clear();

                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // Only compilers that the project's platform supports for its project
                    // descriptor are added; all others are skipped by the continue.
                    foreach (var item in CompilerManager.Adapters)
                    {
                        // Both descriptors are looked up again for each adapter, though they
                        // depend only on the current project.
                        PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(ProjectServiceAdapter.CurrentProject);
                        ProjectDescriptor projectDescriptor = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);
                        if (!platformDescriptor.IsSupportCompiler(projectDescriptor, item.GetCompilerDescriptor()))
                        {
                            continue;
                        }
                        toolStripComboBox.Items.Add(new CompilerCommand(ProjectServiceAdapter.CurrentProject, item.GetCompilerDescriptor()));
                    }

                    // After filling, the same Guid match used in CompilerService_CompilerChanged
                    // makes the project's current compiler the initial selection.
                    CompilerDescriptor descriptor = CompilerService.GetCompilerDescriptor(ProjectServiceAdapter.CurrentProject);
                    foreach (var item in toolStripComboBox.Items)
                    {
                        if (item is CompilerCommand && (item as CompilerCommand).CompilerDescriptor.Guid == descriptor.Guid)
                        {
                            toolStripComboBox.SelectedItem = item;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a combo box width in pixels: the length in characters of the longest compiler
        /// Display text, with a minimum of 11, times 8. Names of 6 and 20 characters give 20 * 8 =
        /// 160. If every name is shorter than 11 characters, the width is 11 * 8 = 88.
        /// </summary>
        private int GetComboBoxLength()
        {
            int length = 11;

            foreach (var item in CompilerService.CompilerDescriptors)
            {
                if (item.Display.Length > length)
                {
                    length = item.Display.Length;
                }
            }

            return length * 8;
        }

        /// <summary>
        /// Combo box item that binds a project to one compiler descriptor; ToString supplies the
        /// text shown in the list.
        /// </summary>
        private class CompilerCommand : AbstractMenuCommand
        {
            private CompilerDescriptor compilerDescriptor;
            private IProject project;

            public CompilerCommand(IProject project, CompilerDescriptor compilerDescriptor)
            {
                this.compilerDescriptor = compilerDescriptor;
                this.project = project;
            }

            public CompilerDescriptor CompilerDescriptor
            {
                get
                {
                    return this.compilerDescriptor;
                }
            }

            public override void Execute()
            {
                // Only a real change writes the descriptor and marks the project dirty, so
                // choosing the compiler already in use leaves the project clean.
                if (CompilerService.GetCompilerDescriptor(this.project).Guid != this.compilerDescriptor.Guid)
                {
                    CompilerService.SetCompilerDescriptor(this.project, this.compilerDescriptor);
                    this.project.IsDirty = true;
                }
            }

            public override string ToString()
            {
                return this.compilerDescriptor.Display;
            }
        }
    }

    /// <summary>
    /// コンパイラのパス設定メニューによりコンパイラが選択された場合に実行するコマンドです。
    /// </summary>
    public class CompilerSelectiedCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Shows the new-project dialog. Afterwards, any current project is saved, whether the
            // dialog created it or it was already open.
            NewProjectDialog.Instance.ShowDialog((Form)WorkBenchSingleton.Singleton);

            if (ProjectServiceAdapter.CurrentProject != null)
            {
                new SaveProjectCommand().Execute();
            }
        }
    }

    /// <summary>
    /// スタートアンビエンスを表示する
    /// </summary>
    public class ShowStartAmbienceCommand : AbstractCommand
    {
        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            // Switches to the ambience registered under the name "Start".
            AmbienceManager.ChangeAmbinece("Start");
        }
    }

    /// <summary>
    /// デフォルトに戻すボタンを押下
    /// </summary>
    public class DefaultEditAmbiencMenuCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();
            // Resets whichever ambience is active, so this and DefaultStartAmbiencMenuCommand
            // behave identically; the result depends only on the current ambience.
            AmbienceManager.ResetActiveAmbience();
        }
    }

    /// <summary>
    /// デフォルトに戻すボタンを
    /// </summary>
    public class DefaultStartAmbiencMenuCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();
            AmbienceManager.ResetActiveAmbience();
        }
    }

    /// <summary>
    /// Adds a checked state to a menu command. Each Execute flips it, and the setter lets callers
    /// set it directly. A subclass that overrides Execute keeps the toggle only if it calls this
    /// Execute.
    /// </summary>
    public class AbstractCheckableMenuCommand : AbstractMenuCommand, ICheckableMenuCommand
    {
        private bool isChecked;

        public virtual bool Checked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                this.isChecked = value;
            }
        }

        public override void Execute()
        {
            this.isChecked = !this.isChecked;
        }

        /// <summary>
        /// Re-implements IMenuCommand.Owner by forwarding to the base Owner, so reads and writes
        /// through the interface use the value stored in AbstractCommand.
        /// </summary>
        object IMenuCommand.Owner
        {
            get
            {
                return base.Owner;
            }
            set
            {
                base.Owner = value;
            }
        }
    }

    /// <summary>
    /// メニューコマンドの基底クラスです。
    /// </summary>
    public class AbstractMenuCommand : AbstractCommand, IMenuCommand
    {
        /// <summary>
        /// コマンドが使用可能かどうかを返します。
        /// </summary>
        public virtual bool Enabled
        {
            get
            {
                // Default for commands that are always available; AbstractClipboardCommand and
                // NoMacrosCommand override it.
                return true;
            }
        }

        /// <summary>
        /// Runs this object.
        /// </summary>
        public override void Execute()
        {
        }

        /// <summary>
        /// Explicit interface member that reads and writes AbstractCommand.Owner, so the interface
        /// and the base class share one owner value.
        /// </summary>
        object IMenuCommand.Owner
        {
            get
            {
                return base.Owner;
            }
            set
            {
                base.Owner = value;
            }
        }
    }

    /// <summary>
    /// Newコマンドのクラスです。
    /// </summary>
    public class NewProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            NewProjectDialog.Instance.ShowDialog((Form)WorkBenchSingleton.Singleton);

            // A null current project is taken to mean no project was created, so nothing is
            // refreshed or saved.
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // Menu and tool bar state are refreshed for the new project before it is saved.
                WorkBenchSingleton.Singleton.UpdateMenuStatus();
                WorkBenchSingleton.Singleton.UpdateToolBarSatus();
                new SaveProjectCommand().Execute();
            }
        }
    }

    /// <summary>
    /// Openコマンドのクラスです。
    /// </summary>
    public class OpenProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.AddExtension = false;
                // The filter list comes from FileService for this command. With AddExtension off,
                // a typed file name is used as entered.
                openFileDialog.Filter = FileService.GetFileFilters(this);
                openFileDialog.Multiselect = false;
                openFileDialog.CheckFileExists = true;
                // Only an OK result loads the chosen file; cancelling does nothing, and the using
                // block disposes the dialog in either case.
                if (openFileDialog.ShowDialog((Form)WorkBenchSingleton.Singleton) == System.Windows.Forms.DialogResult.OK)
                {
                    new LoadProjectCommand(openFileDialog.FileName).Execute();
                }
            }
        }

        private void SaveProjectPreferenceToFile(string fileName)
        {
            ProjectServiceAdapter.CurrentProject.ProjectPreference.Save(fileName);
        }
    }

    /// <summary>
    /// Saveコマンドのクラスです。
    /// </summary>
    public class SaveProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            // Requires a current project with a descriptor. The file name is built from the
            // project's folder, its file name and the descriptor's extension.
            ProjectDescriptor descriptor = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);
            string fileName = Path.Combine(ProjectServiceAdapter.CurrentProject.Path, ProjectServiceAdapter.CurrentProject.FileName + descriptor.FileExtension);

            FileInfo pdfInfo = new FileInfo(fileName);
            // An existing read-only file stops the save before anything is written, including the
            // views, and leaves IsDirty unchanged. A file that does not exist yet passes this
            // check.
            if (pdfInfo.Exists && pdfInfo.IsReadOnly)
            {
                // The error id and text are both looked up under the key "SaveFileErrReadOnly" and
                // sent as an error-level message.
                CoreMessagePieceNotice message = new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId("SaveFileErrReadOnly"),
                    ErrorMessageService.GetErrorMessage("SaveFileErrReadOnly"),
                    CoreMessageLevel.Error, null);
                MessageService.Service.SendMessagePiece(message);
                return;
            }

            Application.DoEvents();

            // Dirty views are saved before the project itself; views that are not dirty are
            // skipped.
            foreach (ViewDescriptor view in WorkBenchSingleton.Singleton.ViewCollection)
            {
                if (view.View.IsDirty)
                {
                    view.View.Save();
                }
            }

            ProjectService.SaveProject(ProjectServiceAdapter.CurrentProject);

            //ファイルの保存処理
            FileUtility.SaveFile(SaveProjectDataToFile, fileName, FileOperationErrorPolicy.Abort);

            // Cleared only after the data file write call returns. The early return on a read-only
            // file leaves the flag set.
            ProjectServiceAdapter.CurrentProject.IsDirty = false;
        }

        /// <summary>
        /// Callback passed to FileUtility.SaveFile together with the target file name; it writes
        /// the current project's ProjectData to that file.
        /// </summary>
        private void SaveProjectDataToFile(string fileName)
        {
            ProjectServiceAdapter.CurrentProject.ProjectData.Save(fileName);
        }
    }

    /// <summary>
    /// Compileの前提条件コマンドのクラスです。
    /// </summary>
    public class SaveProjectPreferenceCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Executes the given owner.
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Preferences are first saved through ProjectService, then written to the file whose
            // path GetPreferenceFile derives from the project's folder and file name.
            ProjectService.SaveProjectPreference(ProjectServiceAdapter.CurrentProject);

            string preferenceFile = ProjectService.GetPreferenceFile(ProjectServiceAdapter.CurrentProject.Path, ProjectServiceAdapter.CurrentProject.FileName);
            FileUtility.SaveFile(SaveProjectPreferenceToFile, preferenceFile, FileOperationErrorPolicy.Abort);
        }

        /// <summary>
        /// Callback for FileUtility.SaveFile that writes the current project's ProjectPreference to
        /// the given file.
        /// </summary>
        private void SaveProjectPreferenceToFile(string fileName)
        {
            ProjectServiceAdapter.CurrentProject.ProjectPreference.Save(fileName);
        }
    }
}
