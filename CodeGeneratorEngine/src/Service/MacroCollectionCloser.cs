namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Macro collection closer.
	/// </summary>
	class MacroCollectionCloser : IProjectCloser
	{
		#region IProjectCloser Members

		/// <summary>
		/// Close the project
		/// </summary>
		/// <param name="project"></param>
		public void Close(IProject project)
		{
			// This disposes the project's created module controls and drops its cached collection.
			ModuleDescriptorService.RemoveProjectModules(project);
		}

		#endregion
	}
}
