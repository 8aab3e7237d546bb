/*
 * Shows one project as a tree and keeps a shared property selector pointed at the property object
 * of the selected node. Project change notifications are wrapped in operation objects (added,
 * removed, updated, activated, access), and each ProjectNodeBase found in the tree's AppliletNodes
 * is handed the operation to apply. Most changes run between BeginUpdate and EndUpdate on the
 * tree, with EndUpdate in a finally block. Selecting a node feeds its property object to
 * propertySelector, which UnshowProject replaces with a new instance. The tree's own saved state
 * can be stored and restored through GetMemo and SetMemo under the "TreeViewStatus" key.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class ProjectBrowserTree : UserControl, IPropertyProvider, IMemoCapable
    {
        /// <summary>
        /// Created in the constructor and docked to fill the control; every public method works on
        /// this one tree.
        /// </summary>
        private AppliletTreeView treeView;
        /// <summary>
        /// Shared with each selected property object through its PropertySelector back-reference;
        /// callers reach it through GetProperty.
        /// </summary>
        private PropertySelector propertySelector;
        /// <summary>
        /// Only disposed in Dispose; nothing in this control adds to it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Builds the tree in code after the designer setup and subscribes to AfterSelect so that
        /// selection drives the property selector.
        /// </summary>
        public ProjectBrowserTree()
        {
            InitializeComponent();

            // プロパティセレクタ
            propertySelector = new PropertySelector();

            // TreeView の設定
            treeView = new AppliletTreeView();
            treeView.Dock = DockStyle.Fill;
            Controls.Add(treeView);
            treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);
        }

        /// <summary>
        /// プロジェクトの表示
        /// </summary>
        /// <param name="project">表示するプロジェクト</param>
        public void ShowProject(IProject project)
        {
            try
            {
                // Drops any earlier project so that the tree holds only the new root.
                treeView.Clear();

                AppliletTreeNode rootNode = TreeNodeCreators.CreateNode(project);
                rootNode.AddTo(treeView);

                treeView.Refresh(true);

                // Selecting the root raises AfterSelect, which puts the root's property object
                // into the selector.
                treeView.SelectedNode = rootNode;
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        /// <summary>
        /// プロジェクトの非表示
        /// </summary>
        /// <param name="project">非表示にするプロジェクト</param>
        public void UnshowProject(IProject project)
        {
            // A fresh selector discards the object shown before; anyone still holding the earlier
            // instance from GetProperty keeps the old one.
            propertySelector = new PropertySelector();
            this.treeView.BeginUpdate();
            try
            {
                this.treeView.Clear();
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        /// <summary>
        /// プロジェクトアイテムのノードを取得
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="projectItem">プロジェクトアイテム</param>
        /// <returns>このプロジェクトアイテムにより表示されているノード</returns>
        public ProjectItemNodeBase GetNode(IProject project, IProjectItem projectItem)
        {
            // The access operation is passed to each project node, and op.Node returns whatever
            // node it recorded as showing projectItem.
            ItemAccessOperation op = new ItemAccessOperation(projectItem);
            foreach (TreeNode node in this.treeView.AppliletNodes)
            {
                if (node is ProjectNodeBase)
                    ((ProjectNodeBase)node).AcceptOperation(op);
            }
            return op.Node;
        }

        /// <summary>
        /// ツリーの更新開始
        /// </summary>
        public void BeginUpdate()
        {
            this.treeView.BeginUpdate();
        }

        /// <summary>
        /// ツリーの更新終了
        /// </summary>
        public void EndUpdate()
        {
            this.treeView.EndUpdate();
        }

        /// <summary>
        /// プロジェクトの再表示
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="iterative">アイテムを再帰的に再表示するかどうか</param>
        public void Refresh(IProject project, bool iterative)
        {
            // Only the first top-level node is refreshed, and only when it is a ProjectNodeBase;
            // an empty tree is left as is.
            if (this.treeView.Nodes.Count > 0)
            {
                ProjectNodeBase rootNode = this.treeView.Nodes[0] as ProjectNodeBase;
                if (rootNode != null)
                    rootNode.Refresh(false);
            }
        }

        /// <summary>
        /// プロジェクトアイテムが追加されたときの処理
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="projectItem">追加されたプロジェクトアイテム</param>
        public void ProjectItemAdded(IProject project, IProjectItem projectItem)
        {
            this.treeView.BeginUpdate();
            try
            {
                IProjectItemOperatiron op = new ItemAddedOperation(projectItem);
                foreach (TreeNode node in this.treeView.AppliletNodes)
                {
                    if (node is ProjectNodeBase)
                        ((ProjectNodeBase)node).AcceptOperation(op);
                }
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        /// <summary>
        /// プロジェクトアイテムが削除されたときの共通処理
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="projectItem">削除されたプロジェクトアイテム</param>
        public void ProjectItemRemoved(IProject project, IProjectItem projectItem)
        {
            this.treeView.BeginUpdate();
            try
            {
                // Unlike the other operations, removal is also given the project.
                ItemRemovedOperation op = new ItemRemovedOperation(project, projectItem);
                foreach (TreeNode node in this.treeView.AppliletNodes)
                {
                    if (node is ProjectNodeBase)
                        ((ProjectNodeBase)node).AcceptOperation(op);
                }
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        /// <summary>
        /// プロジェクトアイテムが更新されたときの処理
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="projectItem">更新されたプロジェクトアイテム</param>
        public void ProjectItemUpdated(IProject project, IProjectItem projectItem)
        {
            this.treeView.BeginUpdate();
            try
            {
                ItemUpdatedOperation op = new ItemUpdatedOperation(projectItem);
                foreach (TreeNode node in this.treeView.AppliletNodes)
                {
                    if (node is ProjectNodeBase)
                        ((ProjectNodeBase)node).AcceptOperation(op);
                }
            }
            finally
            {
                this.treeView.EndUpdate();
            }
            // Runs after the tree update has ended, so the property grid shows values for the
            // updated item.
            propertySelector.Refresh();
        }

        /// <summary>
        /// プロジェクトアイテムがアクティブになったときの共通処理
        /// </summary>
        /// <param name="project">プロジェクト</param>
        /// <param name="projectItem">アクティブになったプロジェクトアイテム</param>
        public void ProjectItemActived(IProject project, IProjectItem projectItem)
        {
            this.treeView.BeginUpdate();
            try
            {
                ItemActivedOperation op = new ItemActivedOperation(projectItem);
                foreach (TreeNode node in this.treeView.AppliletNodes)
                {
                    if (node is ProjectNodeBase)
                        ((ProjectNodeBase)node).AcceptOperation(op);
                }
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        public TreeNode SelectedTreeNode
        {
            get
            {
                return this.treeView.SelectedNode;
            }
        }

        public TreeView TreeView
        {
            get { return this.treeView; }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes that are not AppliletTreeNode leave the current selection in the selector
            // unchanged.
            AppliletTreeNode anode = e.Node as AppliletTreeNode;
            if (anode != null)
            {
                AppliletPropertyObjectBase po = anode.GetProperty();
                // The back-reference is only set when the node has a property object; a null one
                // still clears the selector below.
                if(po != null)
                    po.PropertySelector = this.propertySelector;
                this.propertySelector.SelectedObject = po;
            }
        }

        #region IPropertyProvider メンバー
        /// <summary>
        /// Returns the current selector instance, which changes after UnshowProject.
        /// </summary>
        public PropertySelector GetProperty()
        {
            return this.propertySelector;
        }
        #endregion

        #region IMemoCapable メンバ

        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            // The tree's own memo is nested under one key so that the outer memo can carry other
            // entries.
            memo.SetData<SerializableData>("TreeViewStatus", this.treeView.GetMemo());
            return memo;
        }

        public void SetMemo(SerializableData memo)
        {
            this.treeView.BeginUpdate();
            try
            {
                // A memo without the key restores from an empty SerializableData instead of
                // failing.
                this.treeView.SetMemo(memo.GetData<SerializableData>("TreeViewStatus", new SerializableData()));
                // Indexes the first node, so a project must already be shown; on an empty tree the
                // indexer throws, and the finally block still ends the update.
                this.treeView.Nodes[0].EnsureVisible();
            }
            finally
            {
                this.treeView.EndUpdate();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: 6x12 auto-scale base, window background and an initial size of 247 by
        /// 381 that the parent may change.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProjectBrowserTree
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = SystemColors.Window;
            this.Name = "ProjectBrowserTree";
            this.Size = new Size(247, 381);
            this.ResumeLayout(false);
        }
    }
}
