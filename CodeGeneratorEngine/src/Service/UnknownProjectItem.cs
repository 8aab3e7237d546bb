namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Unknown project item
	/// </summary>
	public class UnknownProjectItem : AbstractProjectItem
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UnknownProjectItem()
			: base(null, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.Unknown)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="project">
		/// Target project
		///</param>
		public UnknownProjectItem(IProject project)
			: base(project, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.Unknown)
		{
		}

	}
}
