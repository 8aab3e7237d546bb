using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Module collection for project.
	/// </summary>
	public class ModuleCollection : Dictionary<string, ModuleDescriptor>, IMemoCapable
	{
		#region fields
		/// <summary>
		/// Activemodule
		/// </summary>
		ModuleDescriptor activeModule;

		/// <summary>
		/// project
		/// </summary>
		IProject project;
		#endregion
		/// <summary>
		/// Module collection of the project
		/// </summary>
		/// <param name="project">project</param>
		/// <param name="moduleList"></param>
		public ModuleCollection(IProject project, List<ModuleDescriptor> moduleList)
		{
			this.project = project;
			if (moduleList != null && moduleList.Count > 0)
			{
				foreach (ModuleDescriptor descriptor in moduleList)
				{
					// Add throws ArgumentException if two descriptors share a Guid.
					Add(descriptor.Guid, descriptor);
				}
			}
		}

		/// <summary>
		/// Get module descriptor by the guid;
		/// </summary>
		/// <param name="moduleGuid"></param>
		public ModuleDescriptor GetModule(string moduleGuid)
		{
			if (ContainsKey(moduleGuid))
			{
				return this[moduleGuid];
			}
			return null;
		}

		/// <summary>
		/// Active Module
		/// </summary>
		public ModuleDescriptor ActiveModule
		{
			get
			{
				return activeModule;
			}

			internal set
			{
				activeModule = value;
			}
		}

		#region IMemoCapable Members
		/// <summary>
		/// GetMemo.
		/// </summary>
		/// <returns></returns>
		public SerializableData GetMemo()
		{
			// The existing project memo is the starting point, so modules whose controls were
			// never created keep the settings saved earlier.
			SerializableData memo = project.GetData(ModuleDescriptorService.ClassGuid, new SerializableData());
			foreach (ModuleDescriptor descriptor in Values)
			{
				// Only created controls are read, which avoids building controls just to save
				// them.
				if (descriptor.IsModuleCreated)
				{
					ModuleControl moduleControl = descriptor.ModuleControl as ModuleControl;
					if (moduleControl != null)
					{
						SerializableData data = new SerializableData();
						foreach (MacroControl amacro in moduleControl.AllMacroControls)
						{
							SerializableData macrodata = GuiSerializeService.GetSettingData(amacro);
							// Settings are keyed by macro name, so two macros with the same name
							// in one module overwrite each other.
							data.SetData(amacro.MacroName, macrodata);
						}
						memo.SetData(descriptor.Guid, data);
					}
				}

			}
			return memo;
		}

		/// <summary>
		/// SetMemo.
		/// </summary>
		public void SetMemo(SerializableData memo)
		{
		}
		#endregion
	}
}
