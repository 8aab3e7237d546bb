using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Project Closer for storing ProjectDescriptors
	/// </summary>
	internal class ProjectDescriptorCloser : IProjectCloser
	{
		///<summary>
		/// Closer close.
		///</summary>
		///<param name="project">
		/// The project close.
		///</param>
		public void Close(IProject project)
		{
			// Removes this project's entry from the descriptor service when the project is closed.
			ProjectDescriptorService.RemoveProjectDescriptorMap(project);
		}
	}
}
