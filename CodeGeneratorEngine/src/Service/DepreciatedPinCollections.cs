/*
 * Marks a resource collection as holding pin renames, which DepreciatedPinProcessor accepts.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedPinCollections.
	/// </summary>
	public class DepreciatedPinCollections : DepreciatedReousourceCollections
	{
		public DepreciatedPinCollections()
		{
		}
	}
}
