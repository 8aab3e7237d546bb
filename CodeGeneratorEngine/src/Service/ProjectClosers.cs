using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Class that closes the ProjectCloserand does cleanup tasks
	/// </summary>
	internal class ProjectClosers
	{
		const string closersPath       = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectClosers";

		/// <summary>
		/// Closes project and does clean up
		/// </summary>
		///<param name="project">
		/// The project of open.
		///</param>
		public static void CloseProject(IProject project)
		{
			// Closers are built anew on every close and run in the order the add-in tree returns
			// them, each receiving the same project.
			List<IProjectCloser> handlers = AddinTree.BuildItems<IProjectCloser>(closersPath, project, false);
			foreach (IProjectCloser closer in handlers) {
				closer.Close(project);
			}
		}
	}
}
