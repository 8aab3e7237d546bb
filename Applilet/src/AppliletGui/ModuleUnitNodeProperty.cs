/*
 * Wraps a module unit item as a read-only object for the property grid, exposing its display name,
 * error status and in-use status. The LocalizedProperty attributes give resource keys for each
 * label, description and category, with Order 1 for Error, 2 for Inuse and 3 for Display.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// モジュール単位ノードのプロパティです。
	/// </summary>
	class ModuleUnitNodeProperty : AppliletPropertyObjectBase
	{
		/// <summary>
		/// モジュール単位アイテムを設定/取得します。
		/// </summary>
		private ModuleUnitItem moduleUnitItem;

		private ModuleUnitNode moduleUnitNode;

		/// <summary>
		/// 指定したモジュール単位ノードとモジュール単位アイテムで初期化します。
		/// </summary>
		/// <param name="moduleUnitNode">モジュール単位ノード</param>
		/// <param name="moduleUnitItem">モジュール単位アイテム</param>
		public ModuleUnitNodeProperty(ModuleUnitNode moduleUnitNode, ModuleUnitItem moduleUnitItem)
			: base()
		{
			// The item can be null when the node's item is not a ModuleUnitItem. Every property
			// getter checks it before reading.
			this.moduleUnitItem = moduleUnitItem;
			this.moduleUnitNode = moduleUnitNode;
		}

		/// <summary>
		/// 表示名を取得します。
		/// </summary>
		[
		ReadOnly(true),
		LocalizedProperty("Applilet_ItemProperty_ModuleUnit_Name",
							Description = "Applilet_ItemProperty_ModuleUnit_Name_Description",
							Category = "Applilet_ItemProperty_ModuleUnit_Name_Category",
							Order = 3)
		]
		public string Display
		{
			get
			{
				// A null item gives a null name rather than an exception.
				return moduleUnitItem != null ? moduleUnitItem.Display : null;
			}
		}

		/// <summary>
		/// エラー状態を取得します。
		/// </summary>
		[ReadOnly(true)]
		[TypeConverterAttribute(typeof(MacroErrorConverter))]
		[LocalizedProperty("Applilet_ItemProperty_ModuleUnit_Error",
							Description = "Applilet_ItemProperty_ModuleUnit_Error_Description",
							Category = "Applilet_ItemProperty_ModuleUnit_Error_Category",
							Order = 1)
		]
		public MacroErrorStatus Error
		{
			get
			{
				// Without an item the status falls back to the enum's zero value, and
				// MacroErrorConverter turns whichever value comes back into grid text.
				return moduleUnitItem != null ? moduleUnitItem.Error : default(MacroErrorStatus);
			}
		}

		/// <summary>
		/// 使用状態を取得します。
		/// </summary>
		[ReadOnly(true)]
		[TypeConverterAttribute(typeof(MacroInuseConverter))]
		[LocalizedProperty("Applilet_ItemProperty_ModuleUnit_Inuse",
							Description = "Applilet_ItemProperty_ModuleUnit_Inuse_Description",
							Category = "Applilet_ItemProperty_ModuleUnit_Inuse_Category",
							Order = 2)
		]
		public MacroInuseStatus Inuse
		{
			get
			{
				// Same fallback as Error: the zero value of MacroInuseStatus when there is no
				// item, shown through MacroInuseConverter.
				return moduleUnitItem != null ? moduleUnitItem.Inuse : default(MacroInuseStatus);
			}
		}
	}
}
