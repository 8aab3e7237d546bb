namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Prior closer.
	/// </summary>
	class PiorCloser : IProjectCloser
	{
		#region IProjectCloser Members

		/// <summary>
		/// Close the project
		/// </summary>
		/// <param name="project"></param>
		public void Close(IProject project)
		{
			// This clears every per-project pior map, condition and fixed flag kept by
			// PiorService.
			PiorService.RemoveProjectPiorMap(project);
		}
		#endregion
	}
}
