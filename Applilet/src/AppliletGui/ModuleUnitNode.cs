/*
 * Shows a module unit in the project browser and, when the node is activated, opens its module and
 * macro. Refresh sets the label and picks an icon from the item's in-use and error statuses.
 * Activation finds the enclosing ModuleItem by climbing item parents, lets the currently active
 * module check and save its input, and switches to this item's module only when that check passes.
 * The macro view is shown at the end whether or not the switch happened.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// モジュール単位ノード
	/// </summary>
	public class ModuleUnitNode : ProjectItemNodeBase
	{
		/// <summary>
		/// プロジェクトアイテムを指定してノードを初期化します。
		/// </summary>
		/// <param name="projectItem">プロジェクトアイテム</param>
		public ModuleUnitNode(IProjectItem projectItem)
			: base(projectItem)
		{
			ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleUnit";
			NodeRefresherPaht = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleUnit";
		}

		/// <summary>
		/// ノードの表示を更新します。
		/// </summary>
		public override void Refresh(bool iterative)
		{
			base.Refresh(iterative);

			// With a null item the node keeps whatever text and image it had, because the label,
			// the icon and the refresher all read from the item.
			if (ProjectItem != null)
			{
				Text = ((ModuleUnitItem)ProjectItem).Display;

				// The icon comes from in-use versus unused crossed with four error statuses; an
				// unused item with NeedUpdate, for instance, gets the unused-update icon. Any
				// other error status sets no image here.
				if (((ModuleUnitItem)ProjectItem).Inuse == MacroInuseStatus.InUse)
				{
					switch (((ModuleUnitItem)ProjectItem).Error)
					{
						case MacroErrorStatus.NoError:
							SetImage("Icons_ProjectBrowserPad_UsedMacro");
							break;
						case MacroErrorStatus.NeedUpdate:
							SetImage("Icons_ProjectBrowserPad_UsedUpdateMacro");
							break;
						case MacroErrorStatus.InputError:
							SetImage("Icons_ProjectBrowserPad_UsedErrorMacro");
							break;
						case MacroErrorStatus.PinViewConflictError:
							SetImage("Icons_ProjectBrowserPad_UsedPinViewConflictMacro");
							break;
						default:
							break;
					}
				}
				else
				{
					switch (((ModuleUnitItem)ProjectItem).Error)
					{
						case MacroErrorStatus.NoError:
							SetImage("Icons_ProjectBrowserPad_UnusedMacro");
							break;
						case MacroErrorStatus.NeedUpdate:
							SetImage("Icons_ProjectBrowserPad_UnusedUpdateMacro");
							break;
						case MacroErrorStatus.InputError:
							SetImage("Icons_ProjectBrowserPad_UnsedErrorMacro");
							break;
						case MacroErrorStatus.PinViewConflictError:
							SetImage("Icons_ProjectBrowserPad_UnusedPinViewConflictMacro");
							break;
					}
				}
				RefreshByRefresher();
			}
		}

		/// <summary>
		/// プロパティを取得します。
		/// </summary>
		/// <returns>プロパティ</returns>
		public override AppliletPropertyObjectBase GetProperty()
		{
			return new ModuleUnitNodeProperty(this, ProjectItem as ModuleUnitItem);
		}

		/// <summary>
		/// アクティブにされたときの処理を行います。
		/// </summary>
		protected override void AcitiveNode()
		{
			base.AcitiveNode();

			ViewDescriptor viewDesciptor = WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0);
			MacroView macroView = viewDesciptor.View as MacroView;

			ModuleItem module = GetModuleItem();
			if (module != null)
			{
				ModuleDescriptor moduleDescriptor = ModuleDescriptorService.GetModules(Project).GetModule(module.ModuleGuid);
				if (moduleDescriptor != null)
				{
					// Stays true when there is no active module or its control is not a
					// ModuleControl, so the switch then goes ahead without any check.
					bool isModuleClosed = true;
					ModuleDescriptor current = ModuleDescriptorService.GetModules(Project).ActiveModule;
					if (current != null)
					{
						ModuleControl moduleControl = current.ModuleControl as ModuleControl;
						ISupportCheckInput checkInput = moduleControl;
						if (checkInput != null)
						{
							// SaveModule runs whatever CheckInput returns, so the current module
							// is saved even when the switch is refused.
							isModuleClosed = checkInput.CheckInput(true);
							moduleControl.SaveModule();
						}
					}

					if (isModuleClosed)
					{
						// The module is made active before its macro control is built, its tab
						// shown and its active macro entered, in that order.
						ModuleDescriptorService.SetActiveModule(Project, moduleDescriptor);
						ModuleControl moduleControl = moduleDescriptor.ModuleControl as ModuleControl;
						if (moduleControl != null)
						{
							moduleControl.CreateMacroControl(ProjectItem);
						}

						ISupportShowTab showTab = moduleDescriptor.ModuleControl as ISupportShowTab;
						if (showTab != null)
						{
							showTab.ShowTab(ProjectItem);
							macroView.ShowMacro(moduleDescriptor);
						}

						if (moduleControl != null && moduleControl.ActiveMacro != null)
						{
							moduleControl.ActiveMacro.MacroEnter();
						}
					}
				}
			}
			WorkBenchSingleton.Singleton.ShowView(viewDesciptor);
		}

		/// <summary>
		/// モジュールアイテムを取得します。
		/// </summary>
		private ModuleItem GetModuleItem()
		{
			// Starts at the node's own item, so a ModuleItem returns itself; the climb stops at a
			// ModuleItem or at a null parent, giving null when no ancestor is one.
			IProjectItem item = ProjectItem;
			while (item != null)
			{
				if (item is ModuleItem)
				{
					break;
				}
				item = item.ParentItem;
			}
			return item as ModuleItem;
		}
	}
}
