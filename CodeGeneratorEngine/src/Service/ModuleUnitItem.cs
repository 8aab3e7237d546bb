using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
/// <summary>
/// Module Unit project item
/// </summary>
public class ModuleUnitItem : MacroItem
{
	/// <summary>
	/// Constructor
	/// </summary>
public ModuleUnitItem()
: base(null, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.ModuleUnit)
{
}


	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="project" type="CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.IProject">
	/// <para>
	/// Target project
	/// </para>
	/// </param>
public ModuleUnitItem(IProject project ) 
: base(project, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.ModuleUnit)
{
}


	/// <summary>
	/// Show unit default dialog
	/// </summary>
public override void ShowDefault()
{
	// The dialog belongs to the owning module's control, so the top Module ancestor is found
	// first. Each missing link below ends the call without showing anything.
	IProjectItem parentItem = GetTopModuleProjectItem();
	if (parentItem != null)
	{
		string moduleGuid = parentItem.GetMetadata( "moduleguid", string.Empty );
		if ( ! string.IsNullOrEmpty( moduleGuid ) )
		{
			ModuleDescriptor moduleItem = ModuleDescriptorService.GetModules(Project).GetModule( moduleGuid );
			if ( moduleItem != null )
			{
				// Only module controls that implement ISupportShowDefault can show a unit default;
				// other controls are skipped.
				ISupportShowDefault showDefault = moduleItem.ModuleControl as ISupportShowDefault;
				if ( showDefault != null )
				{
					showDefault.ShowDefault( this );
				}
			}
		}
	}
}


///<summary>
/// Get Top Module projec item
///</summary>
///<returns>
/// The Module items of result.
///</returns>
private IProjectItem GetTopModuleProjectItem()
{
	// Starts from the parent, not this item. Returns the nearest Module ancestor; if none is met,
	// the topmost item is returned.
	IProjectItem moduleItem = ParentItem;
	while( moduleItem.ParentItem != null )
	{
		if ( moduleItem.ItemType == CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.Module )
		{
			return moduleItem;
		}
		moduleItem = moduleItem.ParentItem;
	}
	return moduleItem;
}


	/// <summary>
	/// Return the channel for this item's files if any
	/// </summary>
public override string Channel
{
	get
	{
		// Without "unitchannel" metadata, the item's ItemId is used as the channel.
		return GetMetadata<string>( "unitchannel", ItemId);
	}

}

}
}
