using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Builder project item
	/// </summary>
	public class BuilderProjectItem : AbstractProjectItem
	{
		Extension extension;

		/// <summary>
		/// Constructor
		/// </summary>
		public BuilderProjectItem()
			: base(null, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.ItemBuiler)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="extension">
		/// The extension of BuilderProjectItem.
		///</param>
		public BuilderProjectItem(Extension extension)
			: base(null, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.ItemBuiler)
		{
			this.extension = extension;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="project">
		/// Target project
		///</param>
		public BuilderProjectItem(IProject project)
			: base(project, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemType.ItemBuiler)
		{
		}

		// Implements create the interfaces
		public IProjectItem[] CreateProjectItems(IProject project)
		{
			if (extension != null) {
				// The "class" property names the builder type; a fresh builder instance is created
				// on every call.
				IProjectItemBuilder builder = extension.Addin.CreateInstance(extension.Property.GetProperty("class")) as IProjectItemBuilder;
				if (builder != null) {
					return builder.CreateProjectItems(project);
				}
			}
			// Without an extension, or when the class is not an IProjectItemBuilder, an empty
			// array is returned rather than null.
			return new IProjectItem[0];
		}
	}
}
