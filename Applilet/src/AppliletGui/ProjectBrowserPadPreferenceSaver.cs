using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of ProjectBrowserPadPreferenceSaver.
	/// </summary>
	class ProjectBrowserPadPreferenceSaver : IProjectPreferenceSaver
	{
		/// <summary>
		/// Save setting of ProjectBrowserPad.
		/// </summary>
		/// <param name="project">IProject.</param>
		public void SaveProjectPreference(IProject project)
		{
			// Instance is null until a pad has been constructed, and then no tree state is written
			// to the project.
			if (ProjectBrowserPad.Instance != null) {
				project.SetPreference(ProjectBrowserPad.ClassGuid, ProjectBrowserPad.Instance.GetMemo());
			}
		}
	}
}
