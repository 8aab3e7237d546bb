/*
 * Shows a modal dialog in which the user picks a microcontroller category, a platform inside it, a
 * compiler, a project name and a location, then creates the project and loads it in place of the
 * current one. The selections cascade. The category combo rebuilds the platform tree, selecting a
 * platform node refills the compiler list, and every change re-runs CheckOkButton to decide
 * whether OK is enabled. NewProjectDialogPreference.Instance is the shared state: it supplies the
 * category, platform, compiler and recent locations to preselect, and the handlers write the
 * user's latest choices back to it, including the project descriptor that btnOk_Click reads. The
 * OK handler validates the name and path, asks about creating the folder, saving unsaved changes
 * and overwriting, and only then swaps projects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// 新建工程的窗口。主要用于显示单片机种类，编译器种类，输入用户设置的工程名称，选择工程存放路径。
    /// </summary>
    public class NewProjectDialog : Form
    {
        /// <summary>
        /// 窗口实例
        /// </summary>
        private static NewProjectDialog instance;

        /// <summary>
        /// 使用窗口的容器
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls created by InitializeComponent. cmbCategory is a DropDownList, while
        /// cmbProjectPlace keeps the editable default style, so a location can be typed as well as
        /// picked from the list or browsed.
        /// </summary>
        private Label lblCategory;
        private ComboBox cmbCategory;
        private TreeView treeView;
        private GroupBox gprController;
        private Label lblTreeView;
        private TextBox txtDescription;
        private Label lblProjectName;
        private Label lblProjectPlace;
        private TextBox txtProjectName;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private FolderBrowserDialog folderBrowserDialog;
        private Label lblCompilerType;
        /// <summary>
        /// Shows the compiler icons. MultiSelect is off and Sorting is ascending, so items appear
        /// sorted by text whatever order they were added in.
        /// </summary>
        private ListView listViewCompiler;
        private ComboBox cmbProjectPlace;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NewProjectDialog()
        {
            // InitializeComponent must run first because it creates the controls and wires their
            // event handlers. The later steps set selections that raise those handlers, so the
            // category selection already builds the tree and the compiler list during
            // construction.
            InitializeComponent();
            // Runs before the category is selected, so the tree already has its image list when
            // nodes are added.
            InitializeGuiText();

            //初始化种类
            InitializeCatetory();

            //初始化工程名
            InitializeProjectName();

            //初始化工程地址
            InitializeProjectPlace();
        }

        /// <summary>
        /// 窗口的实例
        /// </summary>
        public static NewProjectDialog Instance
        {
            get
            {
                // Creates one shared dialog on first access and returns that same object
                // afterwards, so control contents and selections carry over between showings.
                if (instance == null)
                {
                    instance = new NewProjectDialog();
                }

                return instance;
            }
        }

        /// <summary>
        /// 初始化窗口上的文字
        /// </summary>
        private void InitializeGuiText()
        {
            // Overwrites the English captions set in InitializeComponent with strings from
            // ResourceService.
            this.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_Title");
            this.Icon = ResourceService.GetIcon(@"Icons_AppliletWorkBench");
            lblCategory.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_Category");
            lblTreeView.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_UsingController");
            lblCompilerType.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_UsingCompiler");
            lblProjectName.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_ProjectName");
            lblProjectPlace.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_ProjectPlace");
            btnBrowse.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_Browse");
            btnOk.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_Ok");
            btnCancel.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_Cancel");

            // Image order matters: index 0 is the closed category icon, 1 the opened one and 2 the
            // chip icon. treeView_BeforeExpand and treeView_BeforeCollapse switch nodes between
            // indices 1 and 0.
            treeView.ImageList = new ImageList();
            treeView.ImageList.Images.Add(ResourceService.GetBitmap(@"Icons_PlatformCategory_Closed"));
            treeView.ImageList.Images.Add(ResourceService.GetBitmap(@"Icons_PlatformCategory_Opened"));
            treeView.ImageList.Images.Add(ResourceService.GetBitmap(@"Icons_PlatformCategory_Chip"));

            // Adds one 32×32 icon per descriptor in CompilerService.CompilerDescriptors, in that
            // collection's enumeration order.
            listViewCompiler.LargeImageList = new ImageList();
            listViewCompiler.LargeImageList.ImageSize = new System.Drawing.Size(32, 32);
            foreach (CompilerDescriptor descriptor in CompilerService.CompilerDescriptors)
            {
                listViewCompiler.LargeImageList.Images.Add(descriptor.Icon);
            }
        }

        /// <summary>
        /// 初始化单片机种类选择框
        /// </summary>
        private void InitializeCatetory()
        {
            // Keys the categories by Name, so when two share a name only the first one seen is
            // kept. For example, categories A, B, A give two entries, and the later A can never
            // become the default even if it is the active category.
            Dictionary<string, CategoryItem> categoryMap = new Dictionary<string, CategoryItem>();
            CategoryItem defualtItem = null;
            CategoryItem item = null;
            foreach (PlatformCategory category in PlatformService.PlatformCategorys)
            {
                //忽略重复项
                if (!categoryMap.ContainsKey(category.Name))
                {
                    item = new CategoryItem(category);
                    categoryMap.Add(category.Name, item);
                    // Preselects the category stored in the preferences when one compares equal
                    // with ==; otherwise the first item is used.
                    if (category == NewProjectDialogPreference.Instance.ActiveCategory)
                    {
                        defualtItem = item;
                    }
                }
            }
            // Setting the selection below raises cmbCategory_SelectedIndexChanged, which builds
            // the platform tree. With no categories, nothing is selected and the tree stays empty.
            cmbCategory.Items.AddRange(categoryMap.Values.ToArray());
            if (defualtItem != null)
            {
                cmbCategory.SelectedItem = defualtItem;
            }
            else if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 初始化单片机产品block
        /// </summary>
        private void InitializeController()
        {
            // Rebuilds the tree from the selected category's sub-categories; a null selection
            // leaves the tree empty.
            CategoryItem item = (cmbCategory.SelectedItem as CategoryItem);
            //清除产品树
            treeView.Nodes.Clear();
            //插入单片机节点
            if (item != null)
            {
                foreach (PlatformCategory category in item.Category.Categorys)
                {
                    treeView.Nodes.Add(new CategoryNode(category));
                }
            }
            //没有活动单片机节点则选择第一个单片机节点
            if (!SelectActivePlatform(treeView.Nodes))
            {
                // This fallback runs when the stored ActivePlatform is not in the new tree, for
                // example after switching to a category that lacks it. Setting SelectedNode inside
                // either helper raises treeView_AfterSelect, which fills the compiler list.
                SelectFirstPlatform(treeView.Nodes);
            }
        }

        /// <summary>
        /// 初始化编译器type block
        /// </summary>
        private void InitializeCompilerKind()
        {
            // Finds the project type for the selected platform. Every adapter in
            // ProjectManager.Adapters is tested and the last one the platform supports wins, with
            // each match also stored as ActiveProject. When none matches, descriptor stays null
            // and no compilers are listed.
            PlatformNode platformNode = (treeView.SelectedNode as PlatformNode);
            ProjectDescriptor descriptor = null;
            if (platformNode != null)
            {
                PlatformDescriptor platformDescriptor = platformNode.Descriptor;
                foreach (ProjectAdapterBase adapter in ProjectManager.Adapters)
                {
                    if (platformDescriptor.IsSupportProject(adapter.GetProjectDescriptor()))
                    {
                        //取得正确的adapter
                        descriptor = adapter.GetProjectDescriptor();
                        //取得默认PRJ
                        NewProjectDialogPreference.Instance.ActiveProject = descriptor;
                    }
                }
            }

            //显示编译器图标
            if (platformNode != null && descriptor != null)
            {
                // Lists only compilers whose descriptor is non-null and that the platform accepts
                // for this project type. The one equal to the stored ActiveCompiler is
                // preselected.
                PlatformDescriptor platformDescriptor = platformNode.Descriptor;
                List<CompilerViewItem> items = new List<CompilerViewItem>();
                CompilerViewItem defaultItem = null;
                CompilerViewItem item = null;
                foreach (CompilerAdapterBase apd in CompilerManager.Adapters)
                {
                    if (null != apd.GetCompilerDescriptor())
                    {
                        if (platformDescriptor.IsSupportCompiler(descriptor, apd.GetCompilerDescriptor()))
                        {
                            item = new CompilerViewItem(apd.GetCompilerDescriptor());
                            items.Add(item);
                            if (item.Descriptor == NewProjectDialogPreference.Instance.ActiveCompiler)
                            {
                                defaultItem = item;
                            }
                        }
                    }
                }
                // treeView_AfterSelect clears the items before this method is called, so they do
                // not accumulate. Selecting an item raises listViewCompiler_SelectedIndexChanged,
                // which stores the compiler and shows its description.
                listViewCompiler.Items.AddRange(items.ToArray());
                if (defaultItem != null)
                {
                    defaultItem.Selected = true;
                }
                else if (listViewCompiler.Items.Count > 0)
                {
                    // Because the list sorts ascending, Items[0] is the first compiler by sorted
                    // text, not the first adapter added.
                    listViewCompiler.Items[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// 初始化工程名
        /// </summary>
        private void InitializeProjectName()
        {
            // The Silver colour marks the text as the placeholder prompt. CheckOkButton and
            // txtPrjectName_Enter both test this colour, so a real name must never be shown in
            // Silver.
            txtProjectName.ForeColor = System.Drawing.Color.Silver;
            txtProjectName.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_ProjectNameCover");
        }

        /// <summary>
        /// 从配置文件中读取工程的上一次存放地址，显示在下拉列表中
        /// </summary>
        private void InitializeProjectPlace()
        {
            //从配置文件中读取工程存放的最近使用的地址
            foreach (String path in NewProjectDialogPreference.Instance.RencetProjectPlaces)
            {
                // Fills the list with the recent locations from the preferences, in their stored
                // order.
                cmbProjectPlace.Items.Add(path);
            }

            if (cmbProjectPlace.Items.Count == 0)
            {
                //如果配置文件中尚未保存工程存放的地址则存放当前用户文档中
                String path = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents");
                // With no stored locations, falls back to a Documents folder under the user
                // profile; for example, a profile at C:\Users\someone gives
                // C:\Users\someone\Documents. The folder's existence is not checked here.
                cmbProjectPlace.Items.Add(path);
            }
            //选中第一个
            cmbProjectPlace.SelectedIndex = 0;
        }

        /// <summary>
        /// 选择活动单片机节点
        /// </summary>
        private bool SelectActivePlatform(TreeNodeCollection nodes)
        {
            // Searches depth-first through CategoryNode subtrees for the PlatformNode whose
            // descriptor equals the stored ActivePlatform. It returns true as soon as one is
            // selected, so only the first match in tree order is used.
            foreach (TreeNode node in nodes)
            {
                if (node is CategoryNode)
                {
                    if (SelectActivePlatform(node.Nodes))
                    {
                        return true;
                    }
                }
                else if (node is PlatformNode)
                {
                    if (((PlatformNode)node).Descriptor == NewProjectDialogPreference.Instance.ActivePlatform)
                    {
                        treeView.SelectedNode = node;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 选择第一个单片机节点
        /// </summary>
        private void SelectFirstPlatform(TreeNodeCollection nodes)
        {
            // At each level, only the first node that is a CategoryNode or a PlatformNode is acted
            // on. A category is expanded and searched the same way, a platform is selected, and
            // either way the loop then stops.
            foreach (TreeNode node in nodes)
            {
                if (node is CategoryNode)
                {
                    // Expanding raises treeView_BeforeExpand, which switches the node to the
                    // opened icon.
                    node.Expand();
                    SelectFirstPlatform(node.Nodes);
                    break;
                }
                else if (node is PlatformNode)
                {
                    treeView.SelectedNode = node;
                    break;
                }
            }
        }

        /// <summary>
        /// 当选择了“microcontroller”下拉列表的触发事件
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            //初始化树形节点中的可选值
            InitializeController();
            //保存选择到的
            if (cmbCategory.SelectedItem is CategoryItem)
            {
                // Stores the chosen category after the tree is rebuilt, so the next construction
                // preselects it.
                NewProjectDialogPreference.Instance.ActiveCategory = ((CategoryItem)cmbCategory.SelectedItem).Category;
            }
            //检查ok按钮是否可用
            CheckOkButton();
        }

        /// <summary>
        /// 树形节点准备展开的事件
        /// </summary>
        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Index 1 is the opened category icon added in InitializeGuiText. SelectedImageIndex
            // is set too, so the icon stays the same when the node is selected.
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }

        /// <summary>
        /// 树形节点准备缩进的事件
        /// </summary>
        private void treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;
        }

        /// <summary>
        /// 改变了选中状态的事件
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tints the new selection. treeView_BeforeSelect has already reset the previous node
            // to the window colour, so only the current node stays tinted.
            e.Node.BackColor = System.Drawing.SystemColors.Control;
            // Clearing first means a non-platform selection leaves the compiler list empty, which
            // keeps OK disabled.
            listViewCompiler.Items.Clear();
            //加载单片机描述
            PlatformNode node = (e.Node as PlatformNode);
            if (node != null)
            {
                // InitializeCompilerKind may select a compiler and show its description. The
                // platform description set right after replaces it, so the platform text is what
                // the user sees.
                InitializeCompilerKind();
                ShowDescription(node.Descriptor.Description);
            }
            else
            {
                ShowDescription(null);
            }
            if (treeView.SelectedNode is PlatformNode)
            {
                // Only platform nodes are stored as ActivePlatform; selecting a category node
                // keeps the previous value.
                NewProjectDialogPreference.Instance.ActivePlatform = ((PlatformNode)treeView.SelectedNode).Descriptor;
            }
            //检查ok按钮是否可用
            CheckOkButton();
        }

        /// <summary>
        /// 树形节点的selected属性改变之前的事件
        /// </summary>
        private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //取消以往Node的背景色
            if (treeView.SelectedNode != null)
            {
                treeView.SelectedNode.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// 编译器选择项变更
        /// </summary>
        private void listViewCompiler_SelectedIndexChanged(object sender, EventArgs e)
        {
            //检查确定按钮是否可用
            CheckOkButton();
            // With MultiSelect off, the count is 0 or 1. It is 0 while the selection moves between
            // items or after the list is cleared, and then nothing is stored.
            if (listViewCompiler.SelectedItems.Count != 1)
            {
                return;
            }
            //保存编译器选择
            CompilerViewItem item = (CompilerViewItem)listViewCompiler.SelectedItems[0];
            if (listViewCompiler.SelectedItems.Count > 0)
            {
                NewProjectDialogPreference.Instance.ActiveCompiler = ((CompilerViewItem)listViewCompiler.SelectedItems[0]).Descriptor;
            }

            //显示描述
            ShowDescription(item.Descriptor.Description);
        }

        /// <summary>
        /// 显示说明
        /// </summary>
        private void ShowDescription(string description)
        {
            // A null description clears the box.
            txtDescription.Text = description;
        }

        /// <summary>
        /// 检查确定按钮是否可用
        /// </summary>
        private void CheckOkButton()
        {
            //如果没有选中芯片列表则无法生成工程。
            if (cmbCategory.SelectedItem == null)
            {
                // Each check disables OK and returns at the first unmet condition. OK is enabled
                // only when a category, a platform node, a project type, exactly one compiler, a
                // non-placeholder name and a non-empty location are all present.
                btnOk.Enabled = false;
                return;
            }
            //没有选择单片机节点无法创建工程
            if (!(treeView.SelectedNode is PlatformNode))
            {
                btnOk.Enabled = false;
                return;
            }
            //没有指定工程类型无法创建工程
            if (NewProjectDialogPreference.Instance.ActiveProject == null)
            {
                btnOk.Enabled = false;
                return;
            }
            //没有选择指定编译器无法创建工程
            if (listViewCompiler.SelectedItems.Count != 1)
            {
                btnOk.Enabled = false;
                return;
            }
            //没有指定有效工程名无法生成工程
            if (string.IsNullOrEmpty(txtProjectName.Text) || txtProjectName.ForeColor == System.Drawing.Color.Silver)
            {
                // A name shown in Silver is the placeholder, so it counts as missing even though
                // Text is non-empty.
                btnOk.Enabled = false;
                return;
            }
            //没有制定工程存放路径无法生成工程
            if (string.IsNullOrEmpty(cmbProjectPlace.Text))
            {
                // Uses the combo's Text, so a typed location counts as well as one picked from the
                // list. The path itself is only checked in btnOk_Click.
                btnOk.Enabled = false;
                return;
            }
            btnOk.Enabled = true;
        }

        /// <summary>
        /// 选择工程存放路径按钮
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            //文件夹浏览选择框
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Puts the chosen folder at the top of the list and into the text. Setting the
                // text raises cmbProjectPlace_TextChanged, which rechecks OK. The folder is also
                // saved as a recent location even if no project is created.
                cmbProjectPlace.Items.Insert(0, folderBrowserDialog.SelectedPath);
                cmbProjectPlace.Text = folderBrowserDialog.SelectedPath;
                NewProjectDialogPreference.Instance.AddRecentProjectPlace(folderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// 当点击工程确定按钮后的执行事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These casts rely on CheckOkButton, which enables OK only when the selected node is a
            // PlatformNode and exactly one compiler is selected.
            PlatformDescriptor platformDescriptor = ((PlatformNode)treeView.SelectedNode).Descriptor;
            ProjectDescriptor projectDescriptor = NewProjectDialogPreference.Instance.ActiveProject;
            CompilerDescriptor compilerDescriptor = ((CompilerViewItem)listViewCompiler.SelectedItems[0]).Descriptor;

            //工程名称
            string projectFileName = txtProjectName.Text.Trim();
            //工程存放路径
            string projectPath = cmbProjectPlace.Text.Trim();

            //如果名称以工程描述后缀结尾则删除后缀
            if (projectFileName.EndsWith(projectDescriptor.FileExtension, StringComparison.Ordinal))
            {
                // Strips the project extension if the user typed it, using a case-sensitive
                // ordinal match. A name typed as Motor followed by FileExtension becomes Motor,
                // while an extension in different case stays in the name.
                projectFileName = projectFileName.Substring(0, projectFileName.Length - projectDescriptor.FileExtension.Length);
            }

            //工程名非法 报错
            if (!FileUtility.IsValidFileName(projectFileName) || !FileUtility.IsValidPathName(projectFileName))
            {
                // Every rejection below shows the same ProjectCreateError notice and leaves the
                // dialog open for correction. The name must be a valid file and path name, contain
                // no space and not end with a dot.
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }

            //工程名包含非法空格 报错
            if (projectFileName.Contains(" "))
            {
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }

            //工程名以.结尾 报错
            if (projectFileName.EndsWith(@"."))
            {
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }

            // Stores the location as recent before the combined path is validated, so it is
            // remembered even when the checks below reject it.
            NewProjectDialogPreference.Instance.AddRecentProjectPlace(projectPath);

            //设置最终的存放工程目录
            projectPath = Path.Combine(projectPath, projectFileName);

            //工程存放路径非法
            if (!FileUtility.IsValidPathName(projectPath))
            {
                // Each project gets its own folder named after it. For example, location C:\Work
                // and name Motor give C:\Work\Motor, which must be a valid path name.
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }

            //工程存放路径非法
            if (!Path.IsPathRooted(projectPath))
            {
                // Rejects relative locations: a location typed as Work gives Work\Motor, which is
                // not rooted.
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }

            // Tests the location as typed, not the combined project folder. If the location is
            // missing and the user agrees, CreateDirectory builds the whole project folder path,
            // parent folders included. Answering No returns with the dialog still open.
            try
            {
                //如果工程存放路径不存在
                if (!Directory.Exists(cmbProjectPlace.Text.Trim()))
                {
                    //询问是否创建该路径
                    CoreMessagePieceQuestion createFolderQuestion = new CoreMessagePieceQuestion(
                        ErrorMessageService.GetErrorId("CreateFolder"),
                        ResourceService.GetString("Applilet_Dialogs_Question_Title"),
                        ErrorMessageService.GetErrorMessage("CreateFolder"),
                        MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button1);
                    MessageService.Service.SendMessagePiece(createFolderQuestion);

                    //创建该路径
                    if (createFolderQuestion.MessageResult == DialogResult.Yes)
                    {
                        Directory.CreateDirectory(projectPath);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the directory check or its creation, such as denied access,
                // is reported as the generic project-creation error.
                MessageService.Service.SendMessagePiece(
                new CoreMessagePieceNotice(
                    ErrorMessageService.GetErrorId(@"ProjectCreateError"),
                    ResourceService.GetString(@"Applilet_Dialogs_Error_Title"),
                    ErrorMessageService.GetErrorMessage(@"ProjectCreateError"),
                    CoreMessageLevel.Error,
                    null)
                );
                return;
            }


            ProjectCreateSetting setting;

            //生成工程
            IProject project;

            // Bundles the name, the project folder and the three descriptors into the setting that
            // the project descriptor uses to build the project.
            setting = new ProjectCreateSetting();
            setting.ProjectFileName = projectFileName;
            setting.ProjectPath = projectPath;
            setting.PlatformDescriptor = platformDescriptor;
            setting.ProjectDescriptor = projectDescriptor;
            setting.CompilerDescriptor = compilerDescriptor;
            project = projectDescriptor.CreateProject(setting);

            //保存窗口位置等
            AmbienceManager.SaveAmbience();

            //如果当前展示的是工程
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                //确认是否保存
                bool needCheckSave = false;
                // Checks the current project for unsaved work and, when it is clean, every open
                // view. Both are cast to IDirtyCapable, so each must implement it.
                if (((IDirtyCapable)ProjectServiceAdapter.CurrentProject).IsDirty)
                {
                    needCheckSave = true;
                }
                else
                {
                    //检查各个视图是否有未保存的修改
                    foreach (ViewDescriptor viewD in WorkBenchSingleton.Singleton.ViewCollection)
                    {
                        if (((IDirtyCapable)viewD.View).IsDirty)
                        {
                            needCheckSave = true;
                        }
                    }
                }

                if (needCheckSave)
                {
                    CoreMessagePieceQuestion openProjectQuestion = new CoreMessagePieceQuestion(
                        ErrorMessageService.GetErrorId("ProjectChangedSave"),
                        ResourceService.GetString("Applilet_Dialogs_Question_Title"),
                        ErrorMessageService.GetErrorMessage("ProjectChangedSave"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxDefaultButton.Button1);
                    // Yes saves through SaveProjectCommand, No continues without saving, and
                    // Cancel returns, leaving the dialog open and the current project loaded.
                    MessageService.Service.SendMessagePiece(openProjectQuestion);

                    //保存
                    if (openProjectQuestion.MessageResult == DialogResult.Yes)
                    {
                        (new SaveProjectCommand()).Execute();
                    }
                    //取消打开工程
                    else if (openProjectQuestion.MessageResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    // Lets queued window messages, such as repaints after the question box closes,
                    // run before continuing.
                    Application.DoEvents();
                }
            }
            //如果已经存在PRJ 询问覆盖
            if (File.Exists(Path.Combine(projectPath, projectFileName + projectDescriptor.FileExtension)))
            {
                // The project file is the folder plus the name plus the extension, for example
                // C:\Work\Motor\Motor followed by FileExtension. Any answer other than Yes keeps
                // the existing file and returns.
                CoreMessagePieceQuestion overWriteQuestion = new CoreMessagePieceQuestion(
                    ErrorMessageService.GetErrorId("ProjectExistOverwrite"),
                    ResourceService.GetString("Applilet_Dialogs_Question_Title"),
                    ErrorMessageService.GetErrorMessage("ProjectExistOverwrite"),
                    MessageBoxButtons.YesNo,
                    MessageBoxDefaultButton.Button1);
                MessageService.Service.SendMessagePiece(overWriteQuestion);

                //不覆盖则返回
                if (overWriteQuestion.MessageResult != DialogResult.Yes)
                {
                    return;
                }
                Application.DoEvents();
            }
            //如果存在工程则关闭
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // The current project is closed only after every question has been answered, so
                // cancelling at any earlier point leaves it open.
                ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
            }
            //显示工程
            ProjectService.LoadProject(project);

            //关闭窗口
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 当当前光标离开工程名称文本框后执行的事件
        /// </summary>
        private void txtPrjectName_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder when the box is left empty or holds only whitespace.
            // Setting Text raises txtProjectName_TextChanged, which disables OK again.
            if (string.IsNullOrEmpty(txtProjectName.Text.Trim()))
            {
                txtProjectName.ForeColor = System.Drawing.Color.Silver;
                txtProjectName.Text = ResourceService.GetString(@"Applilet_Dialogs_NewProject_ProjectNameCover");
            }
        }

        /// <summary>
        /// 当光标进入工程名称文本框后执行的事件
        /// </summary>
        private void txtPrjectName_Enter(object sender, EventArgs e)
        {
            // Clears only the real placeholder: both the text and the Silver colour must match, so
            // a typed name that equals the prompt text is kept.
            if (txtProjectName.Text == ResourceService.GetString(@"Applilet_Dialogs_NewProject_ProjectNameCover") && txtProjectName.ForeColor == System.Drawing.Color.Silver)
            {
                txtProjectName.Text = "";
                txtProjectName.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        /// <summary>
        /// 当工程名称文本框改变后的执行事项
        /// </summary>
        private void txtProjectName_TextChanged(object sender, EventArgs e)
        {
            // Rechecks OK on every keystroke and also when the placeholder is set or cleared.
            CheckOkButton();
        }

        /// <summary>
        /// 当下拉列表改变后执行的事件
        /// </summary>
        private void cmbProjectPlace_TextChanged(object sender, EventArgs e)
        {
            //通过判断下拉列表内容为空检验参数的变化
            CheckOkButton();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds any designer-managed components, if there are any. base.Dispose
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.treeView = new System.Windows.Forms.TreeView();
            this.gprController = new System.Windows.Forms.GroupBox();
            this.lblCompilerType = new System.Windows.Forms.Label();
            this.listViewCompiler = new System.Windows.Forms.ListView();
            this.lblTreeView = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.lblProjectPlace = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.cmbProjectPlace = new System.Windows.Forms.ComboBox();
            this.gprController.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 15);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(101, 12);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Microcontroller:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(153, 12);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(332, 20);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // treeView
            // 
            this.treeView.Location = new System.Drawing.Point(8, 32);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(204, 220);
            this.treeView.TabIndex = 3;
            this.treeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeCollapse);
            this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
            this.treeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // gprController
            // 
            this.gprController.Controls.Add(this.lblCompilerType);
            this.gprController.Controls.Add(this.listViewCompiler);
            this.gprController.Controls.Add(this.treeView);
            this.gprController.Controls.Add(this.lblTreeView);
            this.gprController.Controls.Add(this.txtDescription);
            this.gprController.Location = new System.Drawing.Point(7, 38);
            this.gprController.Name = "gprController";
            this.gprController.Size = new System.Drawing.Size(478, 285);
            this.gprController.TabIndex = 5;
            this.gprController.TabStop = false;
            // 
            // lblCompilerType
            // 
            this.lblCompilerType.AutoSize = true;
            this.lblCompilerType.Location = new System.Drawing.Point(218, 17);
            this.lblCompilerType.Name = "lblCompilerType";
            this.lblCompilerType.Size = new System.Drawing.Size(95, 12);
            this.lblCompilerType.TabIndex = 10;
            this.lblCompilerType.Text = "Using compiler:";
            // 
            // listViewCompiler
            // 
            this.listViewCompiler.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewCompiler.HideSelection = false;
            this.listViewCompiler.Location = new System.Drawing.Point(218, 32);
            this.listViewCompiler.MultiSelect = false;
            this.listViewCompiler.Name = "listViewCompiler";
            this.listViewCompiler.Size = new System.Drawing.Size(250, 220);
            this.listViewCompiler.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewCompiler.TabIndex = 9;
            this.listViewCompiler.UseCompatibleStateImageBehavior = false;
            this.listViewCompiler.SelectedIndexChanged += new System.EventHandler(this.listViewCompiler_SelectedIndexChanged);
            // 
            // lblTreeView
            // 
            this.lblTreeView.AutoSize = true;
            this.lblTreeView.Location = new System.Drawing.Point(6, 17);
            this.lblTreeView.Name = "lblTreeView";
            this.lblTreeView.Size = new System.Drawing.Size(137, 12);
            this.lblTreeView.TabIndex = 2;
            this.lblTreeView.Text = "Using microcontroller:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(7, 258);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(461, 21);
            this.txtDescription.TabIndex = 8;
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(12, 337);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(83, 12);
            this.lblProjectName.TabIndex = 9;
            this.lblProjectName.Text = "Project name:";
            // 
            // lblProjectPlace
            // 
            this.lblProjectPlace.AutoSize = true;
            this.lblProjectPlace.Location = new System.Drawing.Point(13, 363);
            this.lblProjectPlace.Name = "lblProjectPlace";
            this.lblProjectPlace.Size = new System.Drawing.Size(107, 12);
            this.lblProjectPlace.TabIndex = 10;
            this.lblProjectPlace.Text = "Project location:";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(153, 334);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(332, 21);
            this.txtProjectName.TabIndex = 11;
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            this.txtProjectName.Enter += new System.EventHandler(this.txtPrjectName_Enter);
            this.txtProjectName.Leave += new System.EventHandler(this.txtPrjectName_Leave);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(409, 359);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 13;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(329, 396);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(410, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cmbProjectPlace
            // 
            this.cmbProjectPlace.FormattingEnabled = true;
            this.cmbProjectPlace.Location = new System.Drawing.Point(153, 361);
            this.cmbProjectPlace.Name = "cmbProjectPlace";
            this.cmbProjectPlace.Size = new System.Drawing.Size(250, 20);
            this.cmbProjectPlace.TabIndex = 16;
            this.cmbProjectPlace.TextChanged += new System.EventHandler(this.cmbProjectPlace_TextChanged);
            // 
            // NewProjectDialog
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(496, 426);
            this.Controls.Add(this.cmbProjectPlace);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lblProjectPlace);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.gprController);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.lblCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Project";
            this.gprController.ResumeLayout(false);
            this.gprController.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
