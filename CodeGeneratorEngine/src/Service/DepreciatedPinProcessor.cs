/*
 * Applies pin renames from a DepreciatedPinCollections to a project. For each old/new pair, it
 * rewrites the in-use pin assignments, whose values are comma-separated "source##name" lists. It
 * then moves the saved pin state from the old name's key to the new one.
 */
using System.Collections.Generic;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedPinProcessor.
	/// </summary>
	public class DepreciatedPinProcessor : CompatibilityProcessor
	{
		public override bool IsValid(CompatibilityData data, IProject project)
		{
			return data as DepreciatedPinCollections != null;
		}

		public override void Process(CompatibilityData data, IProject project)
		{
			foreach (DepreciatedReousource reousource in (data as DepreciatedPinCollections).DepreciatedReousources) {
				ChangePinInuse(reousource.OldName, reousource.NewName, project);
				ChangePinState(reousource.OldName, reousource.NewName, project);
			}
		}

		internal static void ChangePinInuse(string oldname, string newname, IProject project)
		{
			IDictionary<PinInformation, string> data = PinService.GetAllInusePinInformation(project);
			// Skipped for an empty old name or a null new name.
			if (!string.IsNullOrEmpty(oldname) && newname != null && data != null) {

				foreach (PinInformation info in data.Keys.ToArray()) {
					string resultname = GetNewNameFormCombineName(data[info], oldname, newname);
					// An empty result means no segment ends in oldname, so the value is left
					// alone. With an empty newname, "A##P10" and oldname "P10" give "A##", which
					// is still written.
					if (!string.IsNullOrEmpty(resultname)) {
						data[info] = resultname;
					}
				}
			}
		}

		/// <summary>
		/// Parses a comma-separated list of "source##name" parts and matches the last segment. For
		/// example, with "A##P10,B##P11" and oldname "P11", the result is "A##P10,B##P11" with P11
		/// replaced by newname. Only the first match is replaced, and the other comma parts are
		/// kept.
		/// </summary>
		private static string GetNewNameFormCombineName(string combinename, string oldname, string newname)
		{
			// Segments without "##" are skipped. For "X##Y##P10", only the last two parts survive
			// a match, giving "Y##newname".
			string[] names = combinename.Split(new string[] {","}, System.StringSplitOptions.None);
			if (names.Length != 0) {
				for (int i = 0; i < names.Length; i++) {
					string str = names[i];
					string[] split = str.Split(new string[] {"##"}, System.StringSplitOptions.None);
					if (split.Length > 1) {
						if (split[split.Length - 1] == oldname) {
							names[i] = split[split.Length-2] + "##" + newname;
							return string.Join(",", names);
						}
					}
				}
			}
			return string.Empty;
		}
		
		private static IDictionary<string,string> GetPinNamesFormCombineName(string combinename)
		{
			IDictionary<string,string> dic=new Dictionary<string, string>();
			string[] names = combinename.Split(new string[] {","}, System.StringSplitOptions.None);
			if (names.Length != 0) {
				foreach (string str in names) {
					string[] split = str.Split(new string[] {"##"}, System.StringSplitOptions.None);
					if (split.Length > 1) {
						string name = split[split.Length - 1];
						string source = split[split.Length - 2];
						if (!dic.ContainsKey(name)) {
							dic.Add(name, source);
						}
					}
				}
			}
			return dic;
		}

		internal static void ChangePinState(string oldname, string newname, IProject project)
		{
			IDictionary<string,PinState> data = PinService.GetAllPinInformationState(project);
			if (!string.IsNullOrEmpty(oldname) && newname != null && data != null) {

				// An empty new name deletes the old name's state instead of moving it.
				if (newname == string.Empty) {
					data.Remove(oldname);
					return;
				}

				// The state moves only when PinService finds pin information for the new name;
				// otherwise the old entry is kept unchanged.
				if (PinService.GetPinInformation(newname, project) != null) {
					if (data.ContainsKey(oldname)) {
						// An existing entry under the new name is overwritten by the old one's
						// state. Add runs before Remove because the value is read from the old
						// key.
						if (data.ContainsKey(newname)) {
							data.Remove(newname);
						}
						data.Add(newname, data[oldname]);
						data.Remove(oldname);
					}
				}
			}
		}
	}
}
