using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of AppliletPropertyObjectBase.
	/// </summary>
	public class AppliletPropertyObjectBase : CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent.LocalizedPropertyObject
	{
		/// <summary>
		///constructor.
		/// </summary>
		public AppliletPropertyObjectBase()
		{
		}
		/// <summary>
		/// Not set by the constructor, so it stays null until a caller assigns it. Browsable(false)
		/// keeps it out of the property grid.
		/// </summary>
		private PropertySelector propertySelector;
		/// <summary>
		/// set and get PropertySelector.
		/// </summary>
		[Browsable(false)]
		public PropertySelector PropertySelector
		{
			get { return propertySelector; }
			set { propertySelector = value; }
		}
	}
}
