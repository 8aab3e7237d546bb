/*
 * Turns an item type name into a new project item instance. DefaultProjectItemCreator knows
 * fifteen fixed type names, and CreateProjectItem gives back an item made with its parameterless
 * constructor. ProjectItemCreators tries that default creator first. Next it tries the add-in
 * creators, which its static constructor loads once from the add-in tree. If none of them claims
 * the type, it returns an UnknownProjectItem.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;



namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Default project item creator
	/// </summary>
	public class DefaultProjectItemCreator: IProjectItemCreator
	{
		/// <summary>
		/// Names are compared exactly and case-sensitively. This list must match the switch in
		/// CreateProjectItem, or a claimed name would come back as null.
		/// </summary>
		public bool CanCreateProjectItem(ItemType itemType)
		{
			if (itemType.TypeName == "Modules") {
				return true;
			}
			if (itemType.TypeName == "Module") {
				return true;
			}
			if (itemType.TypeName == "ModuleUnit") {
				return true;
			}
			if (itemType.TypeName == "ModuleChannel") {
				return true;
			}
			if (itemType.TypeName == "ModulesFiles") {
				return true;
			}
			if (itemType.TypeName == "ModuleFiles") {
				return true;
			}
			if (itemType.TypeName == "ModuleFile") {
				return true;
			}
			if (itemType.TypeName == "ModuleFileUnit") {
				return true;
			}
			if (itemType.TypeName == "ModuleFileChannel") {
				return true;
			}
			if (itemType.TypeName == "ModuleFileFunction") {
				return true;
			}
			if (itemType.TypeName == "CommonFiles") {
				return true;
			}
			if (itemType.TypeName == "CommonFile") {
				return true;
			}
			if (itemType.TypeName == "CommonFileUnit") {
				return true;
			}
			if (itemType.TypeName == "CommonFileChannel") {
				return true;
			}
			if (itemType.TypeName == "CommonFileFunction") {
				return true;
			}
			return false;
		}

		public IProjectItem CreateProjectItem(ItemType itemType)
		{

			// This stays null for any name the switch does not list. ProjectItemCreators only
			// calls this method after CanCreateProjectItem has returned true for the name.
			IProjectItem item = null;

			switch (itemType.TypeName) {
			case "Modules":
				item = new ModulesItem();
				break;
			case "Module":
				item = new ModuleItem();
				break;
			case "ModuleUnit":
				item = new ModuleUnitItem();
				break;
			case "ModuleChannel":
				item = new ModuleChannelItem();
				break;
			case "ModulesFiles":
				item = new ModulesFilesItem();
				break;
			case "ModuleFiles":
				item = new ModuleFilesItem();
				break;
			case "ModuleFile":
				item = new ModuleFileItem();
				break;
			case "ModuleFileUnit":
				item = new ModuleFileUnitItem();
				break;
			case "ModuleFileChannel":
				item = new ModuleFileChannelItem();
				break;
			case "ModuleFileFunction":
				item = new ModuleFileFunctionItem();
				break;
			case "CommonFiles":
				item = new CommonFilesItem();
				break;
			case "CommonFile":
				item = new CommonFileItem();
				break;
			case "CommonFileUnit":
				item = new CommonFileUnitItem();
				break;
			case "CommonFileChannel":
				item = new CommonFileChannelItem();
				break;
			case "CommonFileFunction":
				item = new CommonFileFunctionItem();
				break;
			}
			return item;
		}
	}

	/// <summary>
	/// Class that creates a project item
	/// </summary>
	public static class ProjectItemCreators
	{
		const string creatorsPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ItemCreators";
		static List<IProjectItemCreator> creators;
		static DefaultProjectItemCreator defaultCreators = new DefaultProjectItemCreator();

		// Initialize the project item creator
		static ProjectItemCreators()
		{
			// The list is built once, on first use of the class, and every later call reuses it.
			creators = AddinTree.BuildItems<IProjectItemCreator>(creatorsPath, null, false);
			
		}

		///<summary>
		/// Project Item Creator.
		///</summary>
		///<param name="itemType">
		/// The item Type.
		///</param>
		public static IProjectItem CreateProjectItem(ItemType itemType)
		{
			// The default creator is checked before any add-in. So an add-in cannot replace a
			// built-in name: for example, "Module" always yields a ModuleItem.
			if (defaultCreators.CanCreateProjectItem(itemType)) {
				return defaultCreators.CreateProjectItem(itemType);
			}
			// Add-in creators are asked in the order the add-in tree returned them, and the first
			// one that accepts the type creates the item.
			foreach(IProjectItemCreator creator in creators) {
				if (creator.CanCreateProjectItem(itemType)) {
					return creator.CreateProjectItem(itemType);
				}
			}
			// An unrecognised type still gets an item rather than null.
			return new UnknownProjectItem();
		}
	}
}
