using System;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Module description.
	/// </summary>
	public class ModuleDescriptor
	{
		/// <summary>
		/// Display name
		/// </summary>
		private string display;

		/// <summary>
		/// Module icon
		/// </summary>
		private Icon icon;

		/// <summary>
		/// Module associated control.
		/// </summary>
		private Macro.ModuleControl moduleControl;

		/// <summary>
		/// Module associated project item.
		/// </summary>
		private IProjectItem projectItem;

		/// <summary>
		/// Module Description
		/// </summary>
		/// <param name="projectItem"></param>
		public ModuleDescriptor(IProjectItem projectItem)
		{
			// The icon, display name and control are all made lazily from this item's metadata.
			this.projectItem = projectItem;
		}

		/// <summary>
		/// Module icon
		/// </summary>
		public Icon Icon
		{
			get
			{
				if (icon == null)
				{
					// The icon is looked up once and cached; changing the "icon" metadata
					// afterwards has no effect here.
					icon = ResourceService.GetIcon(projectItem.GetMetadata("icon", string.Empty));
				}
				return icon;
			}
		}

		/// <summary>
		/// Display name
		/// </summary>
		public string Display
		{
			get
			{
				if (display == null)
				{
					display = ResourceService.GetString(projectItem.GetMetadata("display", string.Empty));
				}
				return display;
			}
		}

		/// <summary>
		/// Module id
		/// </summary>
		public string Guid
		{
			get
			{
				// The id falls back to the item id when there is no "moduleguid" metadata, and
				// ModuleCollection uses it as the dictionary key.
				return projectItem.GetMetadata("moduleguid", projectItem.ItemId);
			}
		}

		/// <summary>
		/// Module associated project item.
		/// </summary>
		public IProjectItem ProjectItem
		{
			get { return projectItem; }
			set { projectItem = value; }
		}

		/// <summary>
		/// Indicate the module control has been creatd or not.
		/// </summary>
		public bool IsModuleCreated
		{
			get
			{
				// Reading ModuleControl creates the control, so callers check this to avoid
				// creating it just to save or dispose it.
				return this.moduleControl != null;
			}
		}
		/// <summary>
		/// Module associated control.
		/// </summary>
		public Macro.ModuleControl ModuleControl
		{
			get
			{
				if (moduleControl == null)
				{
					Macro.ModuleControl macroControl = null;
					string addinpath = projectItem.GetMetadata<string>("moduleclass", string.Empty);
					if (!string.IsNullOrEmpty(addinpath))
					{
						// If the addin class cannot be created or is not a ModuleControl, a plain
						// ModuleControl is used instead.
						macroControl = PlatformService.GetPlatformDescriptor(projectItem.Project).Addin.CreateInstance(addinpath) as Macro.ModuleControl;
					}
					if (macroControl == null)
					{
						macroControl = new Macro.ModuleControl();
					}
					// The control is initialized with the project item before it is cached, so it
					// is set up only once.
					macroControl.InitilizeModule(projectItem);
					moduleControl = macroControl;
				}
				return moduleControl;
			}
		}


	}
}
