/*
 * Builds the project root of the browser tree and the factory that turns project items into child
 * nodes. The constructor only adds a blank child when the project has items; InitializeNode clears
 * it and asks TreeNodeCreators for one node per item, refreshing each without recursion. GetMemo
 * and SetMemo store and restore the expanded state of this node and, through the same container,
 * of its children. TreeNodeCreators loads its creator list from the add-in tree once, in its
 * static constructor, and each CreateNode call tries the creators in list order.
 */
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// プロジェクトノードクラス
	/// </summary>
	public class ProjectNodeBase : AppliletTreeNode
	{
		/// <summary>
		/// プロジェクトを設定／取得します。
		/// </summary>
		private IProject project;

		/// <summary>
		/// プロジェクトを指定して初期化します。
		/// </summary>
		/// <param name="project">プロジェクト</param>
		public ProjectNodeBase(IProject project)
		{
			this.project = project;

			if (project.ProjectItems.Count() > 0)
			{
				AppliletTreeNode node = new AppliletTreeNode();
				node.AddTo(this);
			}
		}

		/// <summary>
		/// 操作を受け付けます。
		/// </summary>
		/// <param name="operation">操作</param>
		virtual public void AcceptOperation(IProjectItemOperatiron operation)
		{
			operation.Operation(this);
		}

		/// <summary>
		/// ツリーノードの状態を取得します。
		/// </summary>
		/// <param name="memo">シリアル化可能なオブジェクト</param>
		public override void GetMemo(SerializableData memo)
		{
			SerializableData data = new SerializableData();
			// Children write into the same container as IsExpanded, so GetMemo and SetMemo must
			// stay mirrored: SetMemo hands this container back to each child.
			data.SetData("IsExpanded", IsExpanded);
			foreach (AppliletTreeNode node in Nodes)
			{
				node.GetMemo(data);
			}
			memo.SetData("ProjectNodeStatus", data);
		}

		/// <summary>
		/// ツリーノードの状態を設定します。
		/// </summary>
		/// <param name="memo">シリアル化可能なオブジェクト</param>
		public override void SetMemo(SerializableData memo)
		{
			// A missing entry becomes an empty container, which lacks IsExpanded, so a project
			// without saved state opens expanded.
			SerializableData projectNodeStatus = memo.GetData("ProjectNodeStatus", new SerializableData());
			if (projectNodeStatus.ContainsData("IsExpanded"))
			{
				if (projectNodeStatus.GetData<bool>("IsExpanded", IsExpanded))
				{
					Expand();
				}
				else
				{
					Collapse();
				}
			}
			else
			{
				Expand();
			}
			foreach (AppliletTreeNode node in Nodes)
			{
				node.SetMemo(projectNodeStatus);
			}
		}

		/// <summary>
		/// ツリーノードを初期化します。
		/// </summary>
		public override void InitializeNode()
		{
			base.InitializeNode();

			Nodes.Clear();
			if (Project != null)
			{
				foreach (IProjectItem projectItem in Project.ProjectItems)
				{
					AppliletTreeNode node = TreeNodeCreators.CreateNode(projectItem);
					node.AddTo(this);
					node.Refresh(false);
				}
			}
		}

		/// <summary>
		/// 選択される前の処理を行います。
		/// </summary>
		public override void BeforeSelect()
		{
			base.BeforeSelect();
			// The context menu is built again from the add-in tree on every selection rather than
			// once for the node.
			if (!string.IsNullOrEmpty(ContextMenuPath))
			{
				ContextMenuStrip = ContextMenuService.CreateContextMenu(project, ContextMenuPath);
			}
		}

		/// <summary>
		/// プロジェクトを取得します。
		/// </summary>
		public IProject Project
		{
			get
			{
				return project;
			}
		}
	}

	/// <summary>
	/// プロジェクトノードクラスの振る舞いクラスです。
	/// </summary>
	public static class TreeNodeCreators
	{
		/// <summary>
		/// プロジェクトアイテムノードの生成クラスパスです。
		/// </summary>
		private const string creatorsPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/ProjectBrowserPad/TreeNodeCreator";

		/// <summary>
		/// アドインから取得したプロジェクトアイテムノード生成クラスのリストを設定/取得します。
		/// </summary>
		private static System.Collections.Generic.List<ITreeNodeCreator> creators;

		/// <summary>
		/// プロジェクトアイテムノードの生成クラスのクラスリストに
		/// プロジェクトアイテムを渡して、プロジェクトアイテムノードの生成クラスを返します。
		/// </summary>
		/// <param name="projectItem">プロジェクトアイテムノード</param>
		public static AppliletTreeNode CreateNode(IProjectItem projectItem)
		{
			foreach (ITreeNodeCreator creator in creators)
			{
				if (creator.CanCreateNode(projectItem))
				{
					// The first creator that accepts the item wins, so list order from the add-in
					// tree decides between creators that accept the same item; with none, an
					// UnknownProjectItemNode is returned.
					return creator.CreatorNode(projectItem);
				}
			}
			return new UnknownProjectItemNode(projectItem);
		}

		/// <summary>
		/// プロジェクトアイテムノードの生成クラスのクラスリストに
		/// プロジェクトアイテムを渡して、プロジェクトアイテムノードの生成クラスを返します。
		/// </summary>
		/// <param name="project">プロジェクトノード</param>
		public static AppliletTreeNode CreateNode(IProject project)
		{
			foreach (ITreeNodeCreator creator in creators)
			{
				if (creator.CanCreateNode(project))
				{
					return creator.CreatorNode(project);
				}
			}
			// Same first-match rule for a whole project, with UnknownProjectNode as the fallback.
			return new UnknownProjectNode(project);
		}

		/// <summary>
		/// 静的コンストラクタ
		/// </summary>
		static TreeNodeCreators()
		{
			// Runs once before the class is first used; nothing in this class rebuilds the list
			// afterwards.
			creators = AddinTree.BuildItems<ITreeNodeCreator>(creatorsPath, null, false);
		}
	}
}
