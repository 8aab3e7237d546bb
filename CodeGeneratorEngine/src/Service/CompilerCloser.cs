/*
 * Removes a project's compiler mapping from CompilerService when the project is closed.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of CompilerCloser.
	/// </summary>
	internal class CompilerCloser : IProjectCloser
	{
		public void Close(IProject project)
		{
			CompilerService.RemoveProjectCompilerMap(project);
		}
	}
}
