/*
 * Marks a resource collection as holding interrupt renames, which DepreciatedIntpProcessor
 * accepts.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedIntpCollections.
	/// </summary>
	public class DepreciatedIntpCollections : DepreciatedReousourceCollections
	{
		public DepreciatedIntpCollections()
		{
		}
	}
}
