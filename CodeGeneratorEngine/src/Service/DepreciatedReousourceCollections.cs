/*
 * Keyed store of old-to-new resource names, one entry per old name, whose values the deprecation
 * processors iterate.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedReousourceCollections.
	/// </summary>
	public class DepreciatedReousourceCollections : CompatibilityData
	{
		private Dictionary<string , DepreciatedReousource> res =new Dictionary<string, DepreciatedReousource>();
		
		public DepreciatedReousourceCollections()
		{
				
		}

		public void Add(string oldname,string newname)
		{
			// Adding an old name again replaces its earlier entry, so the last rename given wins.
			if (res.ContainsKey(oldname)) {
				res.Remove(oldname);
			}
			res.Add(oldname,CreateDepreciatedReousource(oldname,newname));
		}

		public ICollection<DepreciatedReousource> DepreciatedReousources {
			get {
				return res.Values;
			}
		}

		public string GetNewName(string oldname)
		{
			if (res.ContainsKey(oldname)) {
				return res[oldname].NewName;
			}
			// Unknown old names map to an empty string rather than null.
			return string.Empty;
		}
		
		public DepreciatedReousource CreateDepreciatedReousource(string oldname,string newname)
		{
			return CreateDepreciatedReousourceCore(oldname, newname);
		}
		
		/// <summary>
		/// Subclasses can override this to build a different DepreciatedReousource for each added
		/// pair.
		/// </summary>
		protected virtual DepreciatedReousource CreateDepreciatedReousourceCore(string oldname,string newname)
		{
			return new DepreciatedReousource(oldname, newname);
		}
	}
}
