/*
 * Shows the modules folder in the project browser with a fixed icon, restores its expanded state
 * from saved data, and brings the macro view forward when activated.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// モジュールノード
	/// </summary>
	public class ModulesNode : ProjectItemNodeBase
	{
		/// <summary>
		/// プロジェクトアイテムを指定してノードを初期化します。
		/// </summary>
		/// <param name="projectItem">プロジェクトアイテム</param>
		public ModulesNode(IProjectItem projectItem) : base(projectItem)
		{
			ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/Modules";
			NodeRefresherPaht = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/Modules";
		}

		/// <summary>
		/// 文書に保存されていたノードの状態を設定します。
		/// </summary>
		/// <param name="memo">文書に保存されていたノードの状態</param>
		public override void SetMemo(SerializableData memo)
		{
			// The saved state for this node is a nested entry keyed by the item's ItemId; a
			// missing entry yields an empty one, so the node expands by default.
			SerializableData data = memo.GetData<SerializableData>(ProjectItem.ItemId, new SerializableData());
			if (data.ContainsData("IsExpanded"))
			{
				if (data.GetData<bool>("IsExpanded", IsExpanded))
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
			// Children get this node's own entry, so their saved states are looked up inside it
			// rather than in the parent's data.
			foreach (AppliletTreeNode node in Nodes)
			{
				node.SetMemo(data);
			}
		}

		/// <summary>
		/// ノードの表示を更新します。
		/// </summary>
		public override void Refresh(bool iterative)
		{
			base.Refresh(iterative);

			if (ProjectItem != null)
			{
				Text = ((AbstractProjectItem)ProjectItem).Display;
			}
			// The icon is set even when there is no item, unlike the text.
			SetImage("Icons_ProjectBrowserPad_Macros");
		}

		/// <summary>
		/// プロパティを取得します。
		/// </summary>
		/// <returns>プロパティ</returns>
		public override AppliletPropertyObjectBase GetProperty()
		{
			return new ModulesNodeProperty(Project);
		}

		/// <summary>
		/// アクティブにされたときの処理を行います。
		/// </summary>
		protected override void AcitiveNode()
		{
			base.AcitiveNode();

			ViewDescriptor viewDesciptor = WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0);
			// Unlike a module unit node, no module is selected here; the macro view is only shown.
			WorkBenchSingleton.Singleton.ShowView(viewDesciptor);
		}
	}
}
