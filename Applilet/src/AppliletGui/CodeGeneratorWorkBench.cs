/*
 * Builds the main window: a form whose menu, toolbars, pads and views come from add-in tree paths,
 * kept in lists and handed to a pluggable layout object for showing and closing. The constructor
 * creates empty collections, then InitializeWorkBench fills them, attaches the layout and
 * subscribes to project events. Those events rewrite the title and the status message. Lookups
 * filter the pad and view lists by id, type name or Type, while add, show, close and remove first
 * check list membership and then call the layout. Normal-state bounds are remembered for the memo
 * methods, closing offers to save unsaved work, and dropping one existing file loads it as a
 * project.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// The pad, view and toolbar lists returned by the properties are the same instances the form
    /// uses internally, so callers that change them change the workbench's own state.
    /// </summary>
    public class CodeGeneratorWorkBench : Form, IWorkBench, IWorkBenchToolBar, IWorkBenchMenu, IMemoCapable
    {
        /// <summary>
        /// Add-in tree paths read once during construction; the menu is built from the items under
        /// mainMenuPath, and each child node under toolbarsPath becomes one toolbar.
        /// </summary>
        private const string mainMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/MainMenu";
        private const string toolbarsPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/ToolBars";
        private const string padsPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads";
        private const string viewsPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Views";

        /// <summary>
        /// Created in the constructor and refilled by CreateMenu, which clears it before adding the
        /// built items.
        /// </summary>
        private MenuStrip mainMenu;
        private List<ToolStrip> toolBars;
        /// <summary>
        /// Filled from padsPath at startup and changed afterwards only through AddPad and
        /// RemovePad; lookups scan it in insertion order.
        /// </summary>
        private List<PadDescriptor> padCollection;
        private List<ViewDescriptor> viewCollection;

        /// <summary>
        /// Only exposed through WorkBenchStatusBar; status text is sent through MessageService
        /// rather than written here directly.
        /// </summary>
        private AppliletSatusBar statusBar;

        /// <summary>
        /// Starts as an AppliletWorkBenchLayout and can be swapped through the WorkBenchLayout
        /// setter; it may be null after such a swap.
        /// </summary>
        private IWorkBenchLayout workBenchLayout;

        /// <summary>
        /// Assigned a fixed value in the constructor, so every instance reports the same Guid.
        /// </summary>
        private Guid guid;

        /// <summary>
        /// Last bounds seen while the window was in Normal state; GetMemo saves this instead of
        /// Bounds so a maximized or minimized window still saves its normal size and position.
        /// </summary>
        private Rectangle userBound;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created with the components container in InitializeComponent, so disposing that
        /// container disposes this manager and the tabbed MDI manager.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager;
        private System.Windows.Forms.MdiClient mdiClientArea;
        private Infragistics.Win.UltraWinDock.AutoHideControl _AppliletWorkBenchAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppliletWorkBenchUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppliletWorkBenchUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppliletWorkBenchUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppliletWorkBenchUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager;

        #region コンストラクタ

        /// <summary>
        /// The order matters: InitializeComponent must run before anything touches the dock or tab
        /// managers, and InitializeWorkBench must run last because it fills the lists and uses the
        /// layout created just above it.
        /// </summary>
        public CodeGeneratorWorkBench()
        {
            /********************************************************************
             * メインフォームの初期化開始
             * 
             * 補足！！
             * メインフォームはプロジェクトファイルを開こうとしたとき、プロジェ
             * クトファイルがデバイスプロパティファイルの保存するデバイスと関連
             * がないならば、メインフォームは作りなおす
             * 
             * よって、コンストラクタで実行できる処理は作りなおすものの初期化だ
             * けです
             * 
             ********************************************************************/


            //設計Windowフォームのフォントを設定する
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            // Designerから "InitializeComponent" コールへ移動し、かつ初期化を加えます。
            InitializeComponent();

            //GUID
            guid = new Guid("d1358c48-db9f-4ce4-a17a-da28d0e61509");

            // ResourceからIcon、Stringなどの情報を取得し、設定する
            Text = ResourceService.GetString("Applilet_AppliletWorkBench_Text");
            // This title replaces the fixed text assigned in InitializeComponent, which has
            // already run at this point.
            Icon = ResourceService.GetIcon("Icons_AppliletWorkBench");
            WindowState = FormWindowState.Normal;

            //Enable drag file
            AllowDrop = true;   // OnDragEnterを動作させるためにtrueに初期化する

            // UIの初期化
            mainMenu = new MenuStrip();
            // AutoSize is turned off so the fixed 32-pixel height below holds, matching the 32x32
            // image scaling.
            mainMenu.AutoSize = false;
            mainMenu.ImageScalingSize = new Size(32, 32);
            mainMenu.Height = 32;

            toolBars = new List<ToolStrip>();

            padCollection = new List<PadDescriptor>();

            viewCollection = new List<ViewDescriptor>();

            // Never filled here; status messages reach it through MessageService.
            statusBar = new AppliletSatusBar();

            workBenchLayout = new AppliletWorkBenchLayout();

            // メインフォームの初期化終了
            InitializeWorkBench();
        }

        #endregion

        #region オーバライドで親クラス処理

        /// <summary>
        /// Only the Normal state is recorded; for example, if the window sits at 100,100 with size
        /// 800x600 and is then maximized, userBound keeps those values.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (this.WindowState == FormWindowState.Normal)
            {
                // ウィンドウズサイズをメモする
                userBound = this.Bounds;
            }
        }

        /// <summary>
        /// Same rule as OnSizeChanged, so moving a maximized or minimized window does not overwrite
        /// the remembered normal bounds.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);

            if (this.WindowState == FormWindowState.Normal)
            {
                // ウィンドウズサイズをメモする
                userBound = this.Bounds;
            }
        }

        /// <summary>
        /// Closing runs in this order: ask about unsaved changes, save the ambience settings, save
        /// the project preferences and close the project, then let the base class finish; only
        /// Cancel in the dialog stops the sequence.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Reset first so that every path except the Cancel answer lets the form close.
            e.Cancel = false;

            // プロジェクトを閉じる前にユーザーに保存するか確認する
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // The project counts as unsaved when its own flag is set or, failing that, when
                // any view in the singleton workbench's view collection reports IsDirty.
                bool isDirty = false;
                if (ProjectServiceAdapter.CurrentProject.IsDirty)
                {
                    isDirty = true;
                }
                else
                {
                    // The loop keeps going after the first dirty view; later views cannot change
                    // the result once it is true.
                    foreach (ViewDescriptor view in WorkBenchSingleton.Singleton.ViewCollection)
                    {
                        if (view.View.IsDirty)
                        {
                            isDirty = true;
                        }
                    }
                }

                if (isDirty)
                {
                    // Q026: プロジェクトファイルを保存してください
                    CoreMessagePieceQuestion message = new CoreMessagePieceQuestion(ErrorMessageService.GetErrorId("ProjectChangedSave"),
                                                                                    ResourceService.GetString("Applilet_Dialogs_Question_Title"),
                                                                                    ErrorMessageService.GetErrorMessage("ProjectChangedSave"),
                                                                                    MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);

                    // MessageResult is read right after this call, so the answer is expected to be
                    // set by the time SendMessagePiece returns.
                    MessageService.Service.SendMessagePiece(message);

                    // Yes saves and then continues closing, No continues without saving, and
                    // Cancel returns before any settings are saved or the project is closed.
                    if (message.MessageResult == DialogResult.Yes)
                    {
                        // はい：プロジェクトを上書き保存する
                        SaveProjectCommand cmd = new SaveProjectCommand();
                        cmd.Execute();
                    }
                    else if (message.MessageResult == DialogResult.Cancel)
                    {
                        // アプリケーション終了処理を中止する
                        e.Cancel = true;
                        // Returning here also skips base.OnClosing, so nothing further runs for
                        // this close attempt.
                        return;
                    }
                }
            }

            // 環境設定データを保存する
            AmbienceManager.SaveAmbience();

            // アーキテクチャー : アプリケーション情報を保存する
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // アーキテクチャー : プロジェクトの設定を保存する
                SaveProjectPreferenceCommand foobar = new SaveProjectPreferenceCommand();
                // Project preferences are saved while the project is still open, before
                // CloseProject is called on the next line.
                foobar.Execute();

                ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
            }

            // Reached on both the Yes and No answers and whenever no project is open.
            base.OnClosing(e);
        }

        #endregion

        #region Private - Create

        /// <summary>
        /// 作業空間を初期化
        /// </summary>
        private void InitializeWorkBench()
        {
            // メニューストリップのスタイルを設定する
            CustomProfessionalColorTable colorTable = new CustomProfessionalColorTable();
            // ToolStripManager.Renderer is a static, application-wide setting, so this color table
            // applies to every tool strip in the process, not only this form's.
            colorTable.UseSystemColors = true;
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer(colorTable);

            // パッド、ビュー、メニュとツールバー、ステータスバーを追加する
            CreatePads();
            // Pads and views are built before the menu and toolbars, so menu or toolbar items
            // built with this workbench as owner can already find them in the lists.
            CreateViews();
            CreateMenu();
            CreateToolBars();
            // Sends "Ready" as the initial status; ProjectService_ProjectClosed sends the same
            // text later.
            UpdateStatusBar();

            // ワークベンチのレイアウトをこのワークベンチに登録する
            workBenchLayout.AttachWorkBench(this);

            // イベントをコールバックにつなげる
            ProjectService.ProjectLoaded += new EventHandler<ProjectEventArgs>(this.ProjectService_ProjectLoaded);
            // Each handler updates the title and, except for the file-changed handler, the status
            // message for the project in the event.
            ProjectService.ProjectClosed += new EventHandler<ProjectEventArgs>(this.ProjectService_ProjectClosed);
            ProjectService.ProjectFileChanged += new EventHandler<ProjectEventArgs>(this.ProjectService_ProjectFileChanged);
        }

        /// <summary>
        /// パッドを初期化
        /// </summary>
        private void CreatePads()
        {
            try
            {
                // Null results are skipped. A RunCoreException stops the loop, keeps whatever pads
                // were added before it and is only written to debug output.
                foreach (PadDescriptor pad in AddinTree.BuildItems<PadDescriptor>(padsPath, this, true))
                {
                    if (pad != null)
                    {
                        padCollection.Add(pad);
                    }
                }
            }
            catch (RunCoreException ex)
            {
                // パッド情報の構築例外を発生した
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// ビューを初期化
        /// </summary>
        private void CreateViews()
        {
            try
            {
                // Same rules as CreatePads: nulls are skipped, and an exception keeps the views
                // added so far and only reaches debug output.
                foreach (ViewDescriptor view in AddinTree.BuildItems<ViewDescriptor>(viewsPath, this, true))
                {
                    if (view != null)
                    {
                        viewCollection.Add(view);
                    }
                }
            }
            catch (RunCoreException ex)
            {
                // ビュー情報の構築が例外を発生した
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// メニューを初期化
        /// </summary>
        private void CreateMenu()
        {	
            try
            {
                // Clearing first lets this method run again without duplicating items; if
                // BuildItems then throws, the menu stays empty.
                mainMenu.Items.Clear();
                List<ToolStripItem> currentItems = AddinTree.BuildItems<ToolStripItem>(mainMenuPath, this, true);
                mainMenu.Items.AddRange(currentItems.ToArray());
            }
            catch (RunCoreException ex)
            {
                // メインメニューの構築が例外を発生した
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        private void CreateToolBars()
        {
            // Cleared so that rebuilding replaces the earlier toolbars rather than adding to them.
            toolBars.Clear();

            AddinTreeNode node = null;
            try
            {
                node = AddinTree.SearchAddinTreeNode(toolbarsPath);
            }
            catch (RunCoreException ex)
            {
                // メインメニューのツールバーの構築が例外を発生した
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }

            // Each child node gives one toolbar, in the order the Childs values collection
            // enumerates.
            foreach (AddinTreeNode childNode in node.Childs.Values)
            {
                toolBars.Add(CreateToolStrip(this, childNode));
            }
        }

        /// <summary>
        /// ステータスバーを初期化
        /// </summary>
        private void UpdateStatusBar()
        {
            // Ready
            CoreMessagePieceStatus message = new CoreMessagePieceStatus("Ready", CoreMessageLevel.Notification);
            MessageService.Service.SendMessagePiece(message);
        }

        /// <summary>
        /// The grip is hidden and AutoSize is off so the fixed 40-pixel height holds, leaving room
        /// around the 32x32 images.
        /// </summary>
        private ToolStrip CreateToolStrip(object owner, AddinTreeNode childNode)
        {
            ToolStrip toolBar = new ToolStrip();
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.AutoSize = false;
            toolBar.ImageScalingSize = new Size(32, 32);
            toolBar.Height = 40;

            toolBar.Items.AddRange(this.CreateToolStripItems(owner, childNode).ToArray());
            return toolBar;
        }

        /// <summary>
        /// Each object built from the node is either a ToolStripItem, added as is, or an
        /// IMenuItemsBuilder whose items are expanded in place; any other type fails the cast and
        /// throws InvalidCastException.
        /// </summary>
        private List<ToolStripItem> CreateToolStripItems(object owner, AddinTreeNode treeNode)
        {
            List<ToolStripItem> list = new List<ToolStripItem>();
            // The owner is passed through to BuildItems; CreateToolStrip passes the workbench
            // itself.
            foreach (object o in treeNode.BuildItems(owner))
            {
                if (o is ToolStripItem)
                {
                    list.Add((ToolStripItem)o);
                }
                else
                {
                    IMenuItemsBuilder builder = (IMenuItemsBuilder)o;
                    list.AddRange(builder.CreateMenuItems());
                }
            }
            return list;
        }

        #endregion

        #region ProjectService Event

        /// <summary>
        /// Sets the title for the loaded project, replaces it with the read-only title when the
        /// project file is read-only, and then sends the device's MCU and chip names as the status
        /// message.
        /// </summary>
        private void ProjectService_ProjectLoaded(object sender, ProjectEventArgs e)
        {
            // メインフォームのタイトルを表示する
            PlatformDescriptor dev = PlatformService.GetPlatformDescriptor(e.Project);
            ProjectDescriptor proj = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);

            // For a device shown as DEV1, with file name demo and extension .abc, the title
            // becomes the resource text with "DEV1 - demo.abc" in its place holder. The extension
            // is appended directly after the file name with no separator.
            string titleProject = dev.DeviceNameDisplay + " - " + e.Project.FileName + proj.FileExtension;
            this.Text = string.Format(ResourceService.GetString("Applilet_AppliletWorkBench_Text_ForProject"), titleProject);

            //Check the project file is readonly or not
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(System.IO.Path.Combine(e.Project.Path, e.Project.FileName + proj.FileExtension));
            // The read-only title is used only when the file exists and is read-only. A missing
            // file gives no read-only title and no error.
            if (fileInfo.Exists == true && fileInfo.IsReadOnly == true)
            {
                this.Text = string.Format(ResourceService.GetString("Applilet_AppliletWorkBench_Text_ReadOnly"), titleProject);
            }

            // ステータスバーメッセージを更新する
            CoreMessagePieceStatus statusMessage = new CoreMessagePieceStatus("MCU:" + dev.McuNameDisplay + " Chip:" + dev.Display, CoreMessageLevel.Notification);
            MessageService.Service.SendMessagePiece(statusMessage);
        }

        /// <summary>
        /// Restores the same title and "Ready" status the form shows at startup.
        /// </summary>
        private void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
        {
            // メインフォームのタイトルを表示する
            this.Text = ResourceService.GetString("Applilet_AppliletWorkBench_Text");

            // ステータスバーメッセージを更新する
            CoreMessagePieceStatus message = new CoreMessagePieceStatus("Ready", CoreMessageLevel.Notification);
            MessageService.Service.SendMessagePiece(message);
        }

        /// <summary>
        /// Only the title is rewritten, using the same format as a load; the read-only title is not
        /// rechecked and the status message is left as it was.
        /// </summary>
        private void ProjectService_ProjectFileChanged(object sender, ProjectEventArgs e)
        {
            // メインフォームのタイトルを表示する
            PlatformDescriptor dev = PlatformService.GetPlatformDescriptor(e.Project);
            ProjectDescriptor proj = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);

            this.Text = string.Format(ResourceService.GetString("Applilet_AppliletWorkBench_Text_ForProject"),
                        dev.DeviceNameDisplay + " - " + e.Project.FileName + proj.FileExtension);
        }

        #endregion

        #region IWorkbench

        /// <summary>
        /// アプリケーションメインメニューを取得する
        /// </summary>
        public MenuStrip WorkBenchMainMenu
        {
            // Returns the field itself, which CreateMenu clears and refills.
            get
            {
                return mainMenu;
            }
        }

        /// <summary>
        /// アプリケーションツールバーを取得する
        /// </summary>
        public List<ToolStrip> WorkBenchToolBars
        {
            get
            {
                return toolBars;
            }
        }

        /// <summary>
        /// アプリケーションステータスバーを取得する
        /// </summary>
        public AppliletSatusBar WorkBenchStatusBar
        {
            get
            {
                return statusBar;
            }
        }

        // Infragistics DockManager
        public Infragistics.Win.UltraWinDock.UltraDockManager DockManager
        {
            get
            {
                // The designer-created dock manager hosted by this form, exposed so the layout can
                // dock pads into it.
                return this.ultraDockManager;
            }
        }

        // Infragistics TabbedMdiManager
        public Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager TabbedMdiManager
        {
            get
            {
                // The designer-created tabbed MDI manager that makes this form an MDI parent.
                return this.ultraTabbedMdiManager;
            }
        }

        /// <summary>
        /// ワークペンに登録しているパッドのリストを取得する
        /// </summary>
        public List<PadDescriptor> PadCollection
        {
            get
            {
                return padCollection;
            }
        }

        /// <summary>
        /// ワークペンに登録しているビューのリストを取得する
        /// </summary>
        public List<ViewDescriptor> ViewCollection
        {
            get
            {
                return viewCollection;
            }
        }

        /// <summary>
        /// ワークペンのレイアウトを取得する
        /// </summary>
        public IWorkBenchLayout WorkBenchLayout
        {
            get
            {
                return workBenchLayout;
            }
            // The old layout is detached before the field changes and the new one is attached
            // afterwards. Setting null leaves no layout, and the Add and Show methods then only
            // update the lists.
            set
            {
                // 元のワークペンを解除する
                if (workBenchLayout != null)
                {
                    workBenchLayout.DetachWorkBench();
                }

                workBenchLayout = value;

                // 新しいワークペンのレイアウトをこのワークペンに登録する
                if (workBenchLayout != null)
                {
                    workBenchLayout.AttachWorkBench(this);
                }
            }
        }

        /// <summary>
        /// パッドを取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<PadDescriptor> GetPadById(string id)
        {
            // A linear scan that returns every pad whose Id equals id, in list order; the result
            // is a new list, empty when nothing matches.
            List<PadDescriptor> ret = new List<PadDescriptor>();
            foreach (PadDescriptor pad in this.PadCollection)
            {
                if (pad.Id == id)
                {
                    ret.Add(pad);
                }
            }
            return ret;
        }

        /// <summary>
        /// ビューを取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<ViewDescriptor> GetViewById(string id)
        {
            List<ViewDescriptor> ret = new List<ViewDescriptor>();
            foreach (ViewDescriptor view in this.ViewCollection)
            {
                if (view.Id == id)
                {
                    ret.Add(view);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns null rather than throwing when the index is out of range. For example, with two
        /// pads matching id, index 1 gives the second one, while index 2 or -1 gives null.
        /// </summary>
        public PadDescriptor GetPadById(string id, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<PadDescriptor> list = this.GetPadById(id);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }

            return list[index];
        }

        /// <summary>
        /// Same rules as the pad version: a negative index, no match or an index past the last
        /// match all give null.
        /// </summary>
        public ViewDescriptor GetViewById(string id, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<ViewDescriptor> list = this.GetViewById(id);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }

            return list[index];
        }

        /// <summary>
        /// TypeClass is compared with the given string using ordinal, case-sensitive string
        /// equality, so the name must match the stored full type name exactly.
        /// </summary>
        public List<PadDescriptor> GetPadByName(string typeFullName)
        {
            List<PadDescriptor> ret = new List<PadDescriptor>();
            foreach (PadDescriptor pad in this.PadCollection)
            {
                if (pad.TypeClass == typeFullName)
                {
                    ret.Add(pad);
                }
            }
            return ret;
        }

        public List<ViewDescriptor> GetViewByName(string typeFullName)
        {
            List<ViewDescriptor> ret = new List<ViewDescriptor>();
            foreach (ViewDescriptor view in this.ViewCollection)
            {
                if (view.TypeClass == typeFullName)
                {
                    ret.Add(view);
                }
            }
            return ret;
        }

        /// <summary>
        /// Index rules are the same as GetPadById(string, int).
        /// </summary>
        public PadDescriptor GetPadByName(string typeFullName, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<PadDescriptor> list = this.GetPadByName(typeFullName);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }
            return list[index];
        }

        public ViewDescriptor GetViewByName(string typeFullName, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<ViewDescriptor> list = this.GetViewByName(typeFullName);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }

            return list[index];
        }

        /// <summary>
        /// パッドを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<PadDescriptor> GetPad(Type type)
        {
            // Compares against Type.FullName, so a nested type must be stored with its '+'
            // separator, as in Outer+Inner, to match.
            List<PadDescriptor> ret = new List<PadDescriptor>();
            foreach (PadDescriptor pad in this.PadCollection)
            {
                if (pad.TypeClass == type.FullName)
                {
                    ret.Add(pad);
                }
            }
            return ret;
        }

        /// <summary>
        /// ビューを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<ViewDescriptor> GetView(Type type)
        {
            List<ViewDescriptor> ret = new List<ViewDescriptor>();
            foreach (ViewDescriptor view in this.ViewCollection)
            {
                if (view.TypeClass == type.FullName)
                {
                    ret.Add(view);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same null-on-out-of-range rule as the other indexed lookups.
        /// </summary>
        public PadDescriptor GetPad(Type type, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<PadDescriptor> list = this.GetPad(type);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }

            return list[index];
        }

        public ViewDescriptor GetView(Type type, int index)
        {
            if (index < 0)
            {
                return null;
            }

            List<ViewDescriptor> list = this.GetView(type);
            if (list.Count == 0)
            {
                return null;
            }
            if (index > (list.Count - 1))
            {
                return null;
            }

            return list[index];
        }

        /// <summary>
        /// パッドを追加する
        /// </summary>
        public void AddPad(PadDescriptor pad)
        {
            // A pad already in the collection (by Contains) is rejected with ArgumentException
            // before anything changes; otherwise it is added and, when a layout is attached, shown
            // at once.
            if (padCollection.Contains(pad) == true)
            {
                throw new ArgumentException("Pad already exsit : " + pad.Title);
            }
            PadCollection.Add(pad);

            if (workBenchLayout != null)
            {
                workBenchLayout.ShowPad(pad);
            }
        }

        /// <summary>
        /// ビューを追加する
        /// </summary>
        public void AddView(ViewDescriptor view)
        {
            // Same duplicate rule as AddPad: the view is added and then shown through the layout
            // only if it was not already in the collection.
            if (ViewCollection.Contains(view) == true)
            {
                throw new ArgumentException("View already exsit : ");
            }
            ViewCollection.Add(view);

            if (workBenchLayout != null)
            {
                workBenchLayout.ShowView(view);
            }
        }

        /// <summary>
        /// パッドを表示する
        /// </summary>
        public void ShowPad(PadDescriptor pad)
        {
            // Only pads already in the collection can be shown; use AddPad for a new one.
            if (padCollection.Contains(pad) == false)
            {
                throw new ArgumentException("Pad not exsit : " + pad.Title);
            }

            if (workBenchLayout != null)
            {
                workBenchLayout.ShowPad(pad);
            }
        }

        /// <summary>
        /// ビューを表示する
        /// </summary>
        /// <param name="view"></param>
        public void ShowView(ViewDescriptor view)
        {
            // A view not yet in the collection throws here; AddView both adds and shows.
            if (ViewCollection.Contains(view) == false)
            {
                throw new ArgumentException("View not exsit : ");
            }

            if (workBenchLayout != null)
            {
                workBenchLayout.ShowView(view);
            }
        }

        /// <summary>
        /// パッドを閉じる
        /// </summary>
        /// <param name="pad"></param>
        public void ClosePad(PadDescriptor pad)
        {
            // A pad not in the collection is ignored silently. A closed pad stays in the
            // collection, so ShowPad can bring it back later.
            if (padCollection.Contains(pad) == true)
            {
                workBenchLayout.ClosePad(pad);
            }
        }

        /// <summary>
        /// ビューを閉じる
        /// </summary>
        /// <param name="view"></param>
        public void CloseView(ViewDescriptor view)
        {
            // Like ClosePad, the view stays in the collection and unknown views are ignored.
            if (viewCollection.Contains(view) == true)
            {
                workBenchLayout.CloseView(view);
            }
        }

        /// <summary>
        /// すべてパッドを閉じる
        /// </summary>
        public void CloseAllPads()
        {
            // Iterating the live list is fine here because ClosePad does not add to or remove from
            // the collection.
            foreach (PadDescriptor pad in this.PadCollection)
            {
                this.ClosePad(pad);
            }
        }

        /// <summary>
        /// すべてビューを閉じる
        /// </summary>
        public void CloseAllViews()
        {
            foreach (ViewDescriptor view in this.viewCollection)
            {
                this.CloseView(view);
            }
        }

        /// <summary>
        /// パッドを削除する
        /// </summary>
        public void RemovePad(PadDescriptor pad)
        {
            // The pad is removed from the list, closed in the layout and then disposed, in that
            // order; it cannot be shown again afterwards.
            if (padCollection.Contains(pad) == true)
            {
                padCollection.Remove(pad);
                workBenchLayout.ClosePad(pad);
                pad.Dispose();
            }
        }

        /// <summary>
        /// ビューを削除する
        /// </summary>
        /// <param name="view"></param>
        public void RemoveView(ViewDescriptor view)
        {
            if (viewCollection.Contains(view) == true)
            {
                // Same order as RemovePad: remove from the list, close in the layout, then
                // dispose.
                viewCollection.Remove(view);
                workBenchLayout.CloseView(view);
                view.Dispose();
            }
        }

        /// <summary>
        /// すでてのパットを削除する
        /// </summary>
        public void RemoveAllPads()
        {
            // The ToArray copy is needed because RemovePad removes from padCollection; enumerating
            // the live list would throw InvalidOperationException after the first removal.
            foreach (PadDescriptor pad in padCollection.ToArray())
            {
                this.RemovePad(pad);
            }
        }

        /// <summary>
        /// すべてビューを削除する
        /// </summary>
        public void RemoveAllViews()
        {
            // Iterates a copy for the same reason as RemoveAllPads.
            foreach (ViewDescriptor view in viewCollection.ToArray())
            {
                this.RemoveView(view);
            }
        }

        #endregion

        #region IWorkBenchMenu

        /// <summary>
        /// Only top-level menu items are visited; items that do not implement IStatusUpdate are
        /// skipped. Suspending layout batches the resulting size changes into one pass.
        /// </summary>
        public void UpdateMenuStatus()
        {
            mainMenu.SuspendLayout();

            foreach (ToolStripItem item in mainMenu.Items)
            {
                if (item is IStatusUpdate)
                {
                    ((IStatusUpdate)item).UpdateStatus();
                }
            }
            mainMenu.ResumeLayout();
        }

        /// <summary>
        /// Same top-level walk as UpdateMenuStatus, but it refreshes item text and does not suspend
        /// layout.
        /// </summary>
        public void UpdateMenuText()
        {
            foreach (ToolStripItem item in mainMenu.Items)
            {
                if (item is IStatusUpdate)
                {
                    ((IStatusUpdate)item).UpdateText();
                }
            }
        }

        #endregion IWorkBenchMenu

        #region IWorkBenchToolBar

        /// <summary>
        /// Each toolbar is updated with layout suspended and then repainted with Refresh, so
        /// enabled or checked states show at once.
        /// </summary>
        public void UpdateToolBarSatus()
        {
            foreach (ToolStrip toolBar in toolBars)
            {
                toolBar.SuspendLayout();

                foreach (ToolStripItem item in toolBar.Items)
                {
                    if (item is IStatusUpdate)
                    {
                        ((IStatusUpdate)item).UpdateStatus();
                    }
                }
                toolBar.Refresh();
                toolBar.ResumeLayout();
            }
        }

        /// <summary>
        /// Text is refreshed per toolbar with layout suspended; only items implementing
        /// IStatusUpdate change.
        /// </summary>
        public void UpdateToolBarText()
        {
            foreach (ToolStrip toolBar in toolBars)
            {
                toolBar.SuspendLayout();
                foreach (ToolStripItem item in toolBar.Items)
                {
                    if (item is IStatusUpdate)
                    {
                        ((IStatusUpdate)item).UpdateText();
                    }
                }
                toolBar.ResumeLayout();
            }

        }

        #endregion IWorkBenchToolBar

        #region IMemoCapable

        /// <summary>
        /// 作業空間のメ？モデ－タを取得する
        /// </summary>
        /// <returns></returns>
        public SerializableData GetMemo()
        {
            // Saves userBound rather than Bounds together with the current WindowState, so a
            // window closed while maximized reopens maximized over its last normal bounds.
            SerializableData memo = new SerializableData();

            //Bound
            memo.SetData<Rectangle>("Bounds", userBound);

            //Windows state
            memo.SetData<FormWindowState>("WindowState", WindowState);

            return memo;
        }

        /// <summary>
        /// 作業空間のメ？モデ－タを設定する
        /// </summary>
        /// <param name="memo"></param>
        public void SetMemo(SerializableData memo)
        {
            //Bound
            // Bounds are set before WindowState so that restoring from a maximized state returns
            // to the last normal bounds. Without a stored entry the window is a centered 800x600
            // one; if the memo has no WindowState entry, the current state is kept.
            Rectangle bounds = memo.GetData<Rectangle>("Bounds", Rectangle.Empty);
            if (bounds.IsEmpty)
            {
                // An empty stored rectangle, which includes a memo with no Bounds entry, yields an
                // 800x600 window placed by CenterScreen.
                bounds = new Rectangle(0,0,800,600);
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            this.Bounds = bounds;

            //Windows state
            //Comes after tha bound statement
            WindowState = memo.GetData<FormWindowState>("WindowState", WindowState);
        }

        /// <summary>
        /// Returns the constant set in the constructor, identifying this workbench's memo data.
        /// </summary>
        public Guid Guid
        {
            get { return guid; }
        }

        public RunEnvironment RunEnvironment
        {
            // Always reports RunEnvironment.FrameWork.
            get { return RunEnvironment.FrameWork; }
        }

        #endregion IMemoCapable

        #region Drag, drop file

        /// <summary>
        /// ユーザーはファイルのアイコンをフォームにドラッグした
        /// Enterイベント
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            // The copy cursor is offered only when the drag carries a file list with exactly one
            // path and that path is an existing file; a folder fails File.Exists. Every other case
            // ends with DragDropEffects.None.
            base.OnDragEnter(drgevent);

            if ((drgevent.Data != null) && (drgevent.Data.GetDataPresent(DataFormats.FileDrop)))
            {
                string[] filenames = (string[])(drgevent.Data.GetData(DataFormats.FileDrop));
                // Covers both an empty list and several files.
                if (filenames.Count() != 1)
                {
                    // ファイル数が複数または０の場合は実行しない
                    drgevent.Effect = DragDropEffects.None;
                    return;
                }

                if (System.IO.File.Exists(filenames[0]) == true)
                {
                    drgevent.Effect = DragDropEffects.Copy;
                    return;
                }
            }

            drgevent.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// ユーザーはファイルのアイコンをフォームにドロップした
        /// Dropイベント
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // The same checks as OnDragEnter are repeated here; only a single existing file
            // reaches LoadProjectCommand, and other drops do nothing.
            base.OnDragDrop(drgevent);

            if ((drgevent.Data != null) && (drgevent.Data.GetDataPresent(DataFormats.FileDrop)))
            {
                string[] filenames = (string[])(drgevent.Data.GetData(DataFormats.FileDrop));
                if (filenames.Count() != 1)
                {
                    // ファイル数が複数または０の場合は実行しない
                    return;
                }

                if (System.IO.File.Exists(filenames[0]) == true)
                {
                    LoadProjectCommand cmd = new LoadProjectCommand(filenames[0]);
                    // The dropped path is passed straight to LoadProjectCommand as the project
                    // file to open.
                    cmd.Execute();
                }
            }
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            // components owns the dock and tabbed MDI managers created in InitializeComponent, so
            // disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated setup: the dock manager is hosted on this form with four unpinned tab
        /// areas and an auto-hide control, and the tabbed MDI manager is given this form as its MDI
        /// parent. BeginInit and EndInit bracket the settings so both managers apply them together.
        /// The title set here is overwritten by the constructor, and StartPosition is Manual unless
        /// SetMemo switches it to CenterScreen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._AppliletWorkBenchUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AppliletWorkBenchUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AppliletWorkBenchUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AppliletWorkBenchUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AppliletWorkBenchAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraTabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.mdiClientArea = new System.Windows.Forms.MdiClient();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.AllowDrop = false;
            this.ultraDockManager.AnimationEnabled = false;
            this.ultraDockManager.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.StandardMinus4;
            this.ultraDockManager.AutoHideDelay = 250;
            this.ultraDockManager.BorderStyleSplitterBars = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraDockManager.CaptionButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraDockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            this.ultraDockManager.CompressUnpinnedTabs = false;
            this.ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.PropertyPage;
            this.ultraDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _AppliletWorkBenchUnpinnedTabAreaLeft
            // 
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Name = "_AppliletWorkBenchUnpinnedTabAreaLeft";
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._AppliletWorkBenchUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 266);
            this._AppliletWorkBenchUnpinnedTabAreaLeft.TabIndex = 0;
            // 
            // _AppliletWorkBenchUnpinnedTabAreaRight
            // 
            this._AppliletWorkBenchUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._AppliletWorkBenchUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AppliletWorkBenchUnpinnedTabAreaRight.Location = new System.Drawing.Point(292, 0);
            this._AppliletWorkBenchUnpinnedTabAreaRight.Name = "_AppliletWorkBenchUnpinnedTabAreaRight";
            this._AppliletWorkBenchUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._AppliletWorkBenchUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 266);
            this._AppliletWorkBenchUnpinnedTabAreaRight.TabIndex = 1;
            // 
            // _AppliletWorkBenchUnpinnedTabAreaTop
            // 
            this._AppliletWorkBenchUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._AppliletWorkBenchUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AppliletWorkBenchUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._AppliletWorkBenchUnpinnedTabAreaTop.Name = "_AppliletWorkBenchUnpinnedTabAreaTop";
            this._AppliletWorkBenchUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._AppliletWorkBenchUnpinnedTabAreaTop.Size = new System.Drawing.Size(292, 0);
            this._AppliletWorkBenchUnpinnedTabAreaTop.TabIndex = 2;
            // 
            // _AppliletWorkBenchUnpinnedTabAreaBottom
            // 
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 266);
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Name = "_AppliletWorkBenchUnpinnedTabAreaBottom";
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._AppliletWorkBenchUnpinnedTabAreaBottom.Size = new System.Drawing.Size(292, 0);
            this._AppliletWorkBenchUnpinnedTabAreaBottom.TabIndex = 3;
            // 
            // _AppliletWorkBenchAutoHideControl
            // 
            this._AppliletWorkBenchAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AppliletWorkBenchAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._AppliletWorkBenchAutoHideControl.Name = "_AppliletWorkBenchAutoHideControl";
            this._AppliletWorkBenchAutoHideControl.Owner = this.ultraDockManager;
            this._AppliletWorkBenchAutoHideControl.Size = new System.Drawing.Size(0, 266);
            this._AppliletWorkBenchAutoHideControl.TabIndex = 4;
            // 
            // ultraTabbedMdiManager
            // 
            this.ultraTabbedMdiManager.MaxTabGroups = 4;
            this.ultraTabbedMdiManager.MdiParent = this;
            this.ultraTabbedMdiManager.TabGroupSettings.ScrollArrowStyle = Infragistics.Win.UltraWinTabs.ScrollArrowStyle.VisualStudio;
            this.ultraTabbedMdiManager.TabGroupSettings.ScrollButtons = Infragistics.Win.UltraWinTabbedMdi.DefaultableTabScrollButtons.Automatic;
            this.ultraTabbedMdiManager.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabbedMdiManager.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.ultraTabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.VisualStudio2005;
            // 
            // mdiClientArea
            // 
            this.mdiClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdiClientArea.Location = new System.Drawing.Point(0, 0);
            this.mdiClientArea.Name = "mdiClientArea";
            this.mdiClientArea.Size = new System.Drawing.Size(0, 0);
            this.mdiClientArea.TabIndex = 0;
            // 
            // AppliletWorkBench
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this._AppliletWorkBenchAutoHideControl);
            this.Controls.Add(this._AppliletWorkBenchUnpinnedTabAreaLeft);
            this.Controls.Add(this._AppliletWorkBenchUnpinnedTabAreaTop);
            this.Controls.Add(this._AppliletWorkBenchUnpinnedTabAreaBottom);
            this.Controls.Add(this._AppliletWorkBenchUnpinnedTabAreaRight);
            this.Name = "AppliletWorkBench";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BATCube™ Code Generator";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
