namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Macro collection saver.
	/// </summary>
	public class MacroCollectionSaver : IProjectSaver
	{
		#region IProjectSaver Members

		/// <summary>
		/// Save the macro collection to project object
		/// </summary>
		/// <param name="project"></param>
		public void Save(IProject project)
		{
			// This creates the collection if it is missing, so saving a project never leaves the
			// memo unset.
			ModuleCollection  collection = ModuleDescriptorService.GetModules(project);
			// The memo is stored under ModuleDescriptorService.ClassGuid, the same key GetMemo
			// starts from.
			project.SetData(ModuleDescriptorService.ClassGuid, collection.GetMemo());
		}

		#endregion
	}
}
