/*
 * Applies interrupt renames: for each old/new pair in a DepreciatedIntpCollections, every in-use
 * interrupt whose stored name equals the old name is given the new one.
 */
using System.Collections.Generic;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedIntpProcessor.
	/// </summary>
	public class DepreciatedIntpProcessor : CompatibilityProcessor
	{
		public override bool IsValid(CompatibilityData data, IProject project)
		{
			return data as DepreciatedIntpCollections != null;
		}

		public override void Process(CompatibilityData data, IProject project)
		{
			foreach (DepreciatedReousource reousource in (data as DepreciatedIntpCollections).DepreciatedReousources) {
				ChangeIntpInuse(reousource.OldName, reousource.NewName, project);
			}
		}

		internal static void ChangeIntpInuse(string oldname, string newname, IProject project)
		{
			IDictionary<InterruptInformation, string> data = InterruptService.GetAllInuseInttruptInformation(project);
			// Nothing changes for an empty old name or a null new name, but an empty new name is
			// allowed and written as is.
			if (!string.IsNullOrEmpty(oldname) && newname != null && data != null) {

				// Keys are copied to an array first, so values can be reassigned while looping
				// over them.
				foreach (InterruptInformation info in data.Keys.ToArray()) {
					if (data[info] == oldname) {
						data[info] = newname;
					}
				}
			}
		}
	}
}
