/*
 * Wraps one project item in a tree node whose children are built lazily. A placeholder child
 * stands in until InitializeNode replaces it with real nodes made by TreeNodeCreators. Expansion
 * state is saved and restored through nested memos keyed by each item's ItemId. Other behaviour
 * comes from the wrapped item: the context menu, the Visible flag, sibling order and add-in
 * refreshers.
 */
using System;
using System.Linq;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class ProjectItemNodeBase : AppliletTreeNode
    {
        #region フィールド定義 Firld

        /// <summary>
        /// This is the wrapped item, assigned once in the constructor and read by every member.
        /// </summary>
        IProjectItem projectItem;

        #endregion

        #region コース Course

        public ProjectItemNodeBase(IProjectItem projectItem)
        {
            this.projectItem = projectItem;
            // An empty placeholder child gives the node an expander before its real children
            // exist.
            if (projectItem.ProjectItems.Count() > 0)
            {
                var dummy = new AppliletTreeNode();
                dummy.AddTo(this);
            }
        }

        #endregion

        #region AppliletTreeNode メンバー

        public override void GetMemo(SerializableData memo)
        {
            // Each node writes its own memo under its ItemId and nests its children's memos inside
            // it, so the memo tree mirrors the node tree.
            var nodeMemo = new SerializableData();
            nodeMemo.SetData("IsExpanded", IsExpanded);

            // Every child must be an AppliletTreeNode, or the foreach cast throws.
            foreach (AppliletTreeNode item in Nodes)
                item.GetMemo(nodeMemo);
            memo.SetData(ProjectItem.ItemId, nodeMemo);
        }

        public override void SetMemo(SerializableData memo)
        {
            // A missing entry yields an empty memo. The default for "IsExpanded" is then the
            // current state, so restoring only ever expands and never collapses.
            var nodeMemo = memo.GetData(ProjectItem.ItemId, new SerializableData());
            if (nodeMemo.GetData("IsExpanded", IsExpanded)) Expand();

            // Children look up their entries inside this node's memo, not the parent's.
            foreach (AppliletTreeNode item in Nodes)
                item.SetMemo(nodeMemo);
        }

        public override void BeforeSelect()
        {
            // Without a path, the existing ContextMenuStrip is kept unchanged.
            if (!string.IsNullOrEmpty(ContextMenuPath))
            {
                ContextMenuStrip = ContextMenuService.CreateContextMenu(projectItem, ContextMenuPath);
            }
        }

        /// <summary>
        /// プロジェクトアイテムオペレーティングの要求に基づいて、コールバック
        /// </summary>
        /// <param name="operation"></param>
        public virtual void AcceptOperation(IProjectItemOperatiron operation)
        {
            // The operation receives this node, so one operation object can act on any node
            // subclass.
            operation.Operation(this);
        }

        protected override void AcitiveNode()
        {
            // The item must derive from AbstractProjectItem; otherwise the "as" cast gives null
            // and the Active call throws.
            base.AcitiveNode();
            (projectItem as AbstractProjectItem).Active();
        }

        public override void InitializeNode()
        {
            base.InitializeNode();

            // Clearing first drops the placeholder and any earlier children, so the rebuild does
            // not duplicate nodes.
            this.Clear();
            if (ProjectItem != null)
            {
                foreach (IProjectItem item in ProjectItem.ProjectItems)
                {
                    var node = TreeNodeCreators.CreateNode(item);
                    node.AddTo(this);
                    // Each child is refreshed non-iteratively, so only this level is built now.
                    node.Refresh(false);
                }
            }
        }

        public override bool Visible
        {
            get
            {
                // An item is visible unless its "visible" metadata is false.
                return projectItem.GetMetadata("visible", true);
            }
        }

        public virtual int Order
        {
            get
            {
                var index = 0;
                // This is the zero-based position among the parent's items, compared by reference;
                // for example, the third sibling gives 2. If the item is not found, the sibling
                // count is returned.
                foreach (var item in this.projectItem.ParentItem.ProjectItems)
                {
                    if (item == projectItem)
                        return index;
                    index++;
                }
                return index;
            }
        }


        #endregion

        #region パブリック・プロパティ Public Properties

        /// <summary>
        /// プロジェクトのインストール
        /// </summary>
        public IProject Project
        {
            get
            {
                // With no wrapped item, there is no project.
                if (projectItem != null) return projectItem.Project;
                return null;
            }
        }

        /// <summary>
        /// 現在のプロジェクトのインストールアイテム
        /// </summary>
        public IProjectItem ProjectItem
        {
            get
            {
                return this.projectItem;
            }
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 固定ディレクトリの下のすべてのサブ要素にアクセスしてのリフレッシャーを減らすの方法
        /// </summary>
        protected void RefreshByRefresher()
        {
            // Refreshers are built from the add-in tree path with Project as context and are
            // applied in the order built.
            foreach (INodeRefresher refresher in AddinTree.BuildItems<INodeRefresher>(NodeRefresherPaht, Project, false))
            {
                refresher.Refresh(this);
            }
        }
        #endregion
    }
}
