/*
 * Keeps prior key/value settings for each open project in static dictionaries keyed by IProject
 * and turns them into pin redirections. Static priors are registered with SetProjectPiorMap and
 * edited with SetPiorVaule, which updates matching keys, marks the project as fixed, recomputes
 * pin redirections through DeviceService and PinService, and raises PiorChanged. Dynamic priors
 * live in piorconditions, where each key records the top macro that claimed it, and a key already
 * owned by a named macro is never taken over. RemoveProjectPiorMap drops all of a project's
 * entries and is called when the project closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Prior service.
	/// </summary>
	public static class PiorService
	{
		#region field.
		/// <summary>
		/// Identifies the project's stored prior data: GetProjectPiorFixed and SetProjectPiorMap
		/// both read it through ClassGuid.
		/// </summary>
		private static Guid guid = new Guid("39a9d609-9774-41fe-9e4e-5c50dfa1451e");
		private static Guid dynamicguid = new Guid("17C20985-EDCE-4AA7-9DC4-4F3BFD8D7CCF");
		private static Dictionary<IProject, PiorKeyValueCollection> projectPiorMap = new Dictionary<IProject, PiorKeyValueCollection>();
		private static Dictionary<IProject, PiorKeyValueCollection> dynamicprojectPiorMap = new Dictionary<IProject, PiorKeyValueCollection>();
		/// <summary>
		/// Holds the fixed flag for each project. It is filled from stored data on first read, or
		/// set directly by SetProjectPiorMap and SetPiorVaule.
		/// </summary>
		private static Dictionary<IProject, bool> projectdstaticPiorFixed = new Dictionary<IProject, bool>();
		#endregion

		/// <summary>
		/// Class guid.
		/// </summary>
		public static Guid ClassGuid
		{
			get { return guid; }
		}

		public static Guid DynamicClassGuid
		{
			get { return dynamicguid; }
		}

		/// <summary>
		/// Set project prior map.
		/// </summary>
		/// <param name="project"></param>
		/// <param name="piors"></param>
		public static void SetProjectPiorMap(IProject project, PiorKeyValueCollection piors)
		{
			// Replaces any collection already registered, so the latest call wins.
			// GetProjectPiorFixed(piors) later finds the project by this exact instance.
			if (projectPiorMap.ContainsKey(project))
			{
				projectPiorMap[project] = piors;
			}
			else
			{
				projectPiorMap.Add(project, piors);
			}

			// When the stored data has no PiorFixed entry, the flag starts as false. This
			// overrides the default of true that GetProjectPiorFixed would otherwise load, so the
			// order of these calls matters.
			if (!project.GetData(PiorService.ClassGuid, new SerializableData()).ContainsData(PiorFixed))
			{
				PiorService.SetProjectPiorFixed(false, project);
			}

		}

		public static void SetProjectPiorFixed(bool piorfixed, IProject project)
		{
			//Set value
			if (projectdstaticPiorFixed.ContainsKey(project))
			{
				projectdstaticPiorFixed[project] = piorfixed;
				return;
			}
			projectdstaticPiorFixed.Add(project, piorfixed);
		}

		public static bool GetProjectPiorFixed(IProject project)
		{
			// Reads the flag on first use only, defaulting to true when the project's data has no
			// PiorFixed entry. The value is then cached until RemoveProjectPiorMap clears it.
			if (!projectdstaticPiorFixed.ContainsKey(project))
			{
				//Add dictionnary 
				SerializableData data1 = project.GetData(ClassGuid, new SerializableData());
				projectdstaticPiorFixed.Add(project, data1.GetData<bool>(PiorFixed, true));
				return projectdstaticPiorFixed[project];
			}
			return projectdstaticPiorFixed[project];

		}
		/// <summary>
		/// Finds the owning project by reference. A collection that was never registered, such as a
		/// Clone or a new empty one, yields true.
		/// </summary>
		internal static bool GetProjectPiorFixed(PiorKeyValueCollection piors)
		{
			foreach (IProject key in projectPiorMap.Keys)
			{
				if (projectPiorMap[key] == piors)
				{
					return GetProjectPiorFixed(key);
				}
			}
			return true;
		}
		/// <summary>
		/// Remove project prior map.
		/// </summary>
		/// <param name="project"></param>
		public static void RemoveProjectPiorMap(IProject project)
		{
			// Clears all four kinds of per-project state, so a reopened project reloads its flag
			// and conditions from scratch.
			if (projectPiorMap.ContainsKey(project))
			{
				projectPiorMap.Remove(project);
			}
			if (piorconditions.ContainsKey(project))
			{
				piorconditions.Remove(project);
			}
			if (dynamicprojectPiorMap.ContainsKey(project))
			{
				dynamicprojectPiorMap.Remove(project);
			}
			if (projectdstaticPiorFixed.ContainsKey(project))
			{
				projectdstaticPiorFixed.Remove(project);
			}
		}

		/// <summary>
		/// Prior changed.
		/// </summary>
		public static event EventHandler<PiorEventArgs> PiorChanged;

		public static bool ContainsKey(IProject project, string key)
		{
			// StringDictionary keys ignore case, so "Key" and "key" find the same prior.
			return projectPiorMap.ContainsKey(project) && projectPiorMap[project].ContainsKey(key);
		}

		public static string GetPiorValue(IProject project, string key)
		{
			if (projectPiorMap.ContainsKey(project))
			{
				PiorKeyValueCollection collection = projectPiorMap[project];
				if (collection.ContainsKey(key))
				{
					return collection[key];
				}
			}
			// A missing project and a missing key both give an empty string, so callers cannot
			// tell them apart from a stored empty value.
			return string.Empty;
		}

		public static PiorKeyValueCollection GetPiorKeyValueCollection(IProject project)
		{
			if (projectPiorMap.ContainsKey(project))
			{
				return projectPiorMap[project];
			}
			// The empty collection returned here is not registered, so anything added to it is not
			// kept.
			return new PiorKeyValueCollection();
		}

		public static void SetPiorVaule(IProject project, PiorKeyValueCollection piors)
		{
			if (projectPiorMap.ContainsKey(project))
			{
				PiorKeyValueCollection oldkeyvalues = projectPiorMap[project];
				PiorKeyValueCollection changedpiors = new PiorKeyValueCollection();
				// Only keys already in the registered collection whose value differs are copied.
				// For example, old {A:1, B:2} and new {A:1, B:3, C:4} give changed {B:3}; C is
				// ignored.
				foreach (string key in piors.Keys)
				{
					if (oldkeyvalues.ContainsKey(key))
					{
						if (oldkeyvalues[key] != piors[key])
						{
							oldkeyvalues[key] = piors[key];
							changedpiors.Add(key, piors[key]);
						}
					}
				}
				//Set true flag
				PiorService.SetProjectPiorFixed(true, project);
				// Redirections are rebuilt from the whole updated collection, while the event
				// reports only the changed keys.
				ChangePiorRelatedPins(project, oldkeyvalues);
				OnPiorChanged(project, new PiorEventArgs(project, changedpiors));
			}

		}
		static void ChangePiorRelatedPins(IProject project, PiorKeyValueCollection piors)
		{
			List<PiorCondition> piorcons = new List<PiorCondition>();
			foreach (string key in piors.Keys)
			{
				piorcons.Add(new PiorCondition(key, piors[key]));
			}
			// Each prior whose condition matches the given keys and values contributes one
			// redirection, from its pin to its redirection pin, and PinService applies the full
			// list.
			PiorInfomationCollection piorInfoes = DeviceService.GetDeviceInformation(project).GetAllPiorInformations().GetPiorInfomations(piorcons);
			List<IPinIORedirection> redirects = new List<IPinIORedirection>();
			foreach (PiorInfomation info in piorInfoes)
			{
				redirects.Add(new PinIORedirection(info.PiorItem.PinName, info.PiorItem.RedirectionPinName));
			}
			PinService.ChangePinMutexFun(redirects, project);
		}
		private static void OnPiorChanged(object sender, PiorEventArgs args)
		{
			if (PiorChanged != null)
			{
				PiorChanged(sender, args);
			}
		}
		internal static void SetDynamicPinIORedirectionCollection(IPinIORedirection redirect, MacroControl macro, IProject project)
		{
			List<IPinIORedirection> temps = new List<IPinIORedirection>();
			temps.Add(redirect);
			SetDynamicPinIORedirectionCollection(temps, macro, project);
		}

		public static void SetDynamicPiorKeyValueCollection(DynamicPiorKeyValueCollection keyvalues, IProject project)
		{
			List<MacroPiorCondition> piorcondition = new List<MacroPiorCondition>();
			foreach (string key in keyvalues.Keys)
			{
				piorcondition.Add(new MacroPiorCondition(key, keyvalues[key], keyvalues.GetMacroName(key)));

			}
			if (!piorconditions.ContainsKey(project))
			{
				piorconditions.Add(project, new Dictionary<string, MacroPiorCondition>());
			}
			Dictionary<string, MacroPiorCondition> map = piorconditions[project];
			foreach (var itemcondition in piorcondition)
			{
				// A key keeps its current condition unless that condition has an empty owner name,
				// so the first named owner holds the key.
				if (map.ContainsKey(itemcondition.PiorKey))
				{
					if (string.IsNullOrEmpty(map[itemcondition.PiorKey].OwnerTopMacroName))
					{
						map[itemcondition.PiorKey] = itemcondition;
					}
				}
				else
				{
					map.Add(itemcondition.PiorKey, itemcondition);
				}
			}
			// Pins are recomputed from every key passed in, including keys whose condition was not
			// stored because another macro owns them.
			PiorService.ChangePiorRelatedPins(project, keyvalues);
		}
		internal static void SetDynamicPinIORedirectionCollection(ICollection<IPinIORedirection> redirecttemps, MacroControl macro, IProject project)
		{
			if (redirecttemps != null && redirecttemps.Count > 0)
			{
				if (!piorconditions.ContainsKey(project))
				{
					piorconditions.Add(project, new Dictionary<string, MacroPiorCondition>());
				}
				// Passing true drops prior information that conflicts with the requested
				// redirections before the conditions are built.
				ICollection<PiorCondition> tempConditions = GetPiorConditions(redirecttemps, true, project);
				PiorKeyValueCollection temppiors = new PiorKeyValueCollection();
				Dictionary<string, MacroPiorCondition> map = piorconditions[project];
				foreach (PiorCondition item in tempConditions)
				{
					// When several conditions share a key, the last one decides the value used for
					// the pins.
					if (!temppiors.ContainsKey(item.PiorKey))
					{
						temppiors.Add(item.PiorKey, item.PiorValue);
					}
					else
					{
						temppiors[item.PiorKey] = item.PiorValue;
					}
					if (!map.ContainsKey(item.PiorKey))
					{
						// The owner stored is the top macro's name, not the name of the macro
						// passed in.
						map.Add(item.PiorKey, new MacroPiorCondition(item.PiorKey, item.PiorValue, macro.TopMacro.MacroName));
					}
					else
					{
						if (string.IsNullOrEmpty(map[item.PiorKey].OwnerTopMacroName))
						{
							map[item.PiorKey] = new MacroPiorCondition(item.PiorKey, item.PiorValue, macro.TopMacro.MacroName);
						}
					}
				}
				PiorService.ChangePiorRelatedPins(project, temppiors);
			}
		}

		internal static void ClearDynamicPinIORedirectionCollection(MacroControl macro, IProject project)
		{
			if (piorconditions.ContainsKey(project))
			{
				Dictionary<string, MacroPiorCondition> map = piorconditions[project];
				// Keys are gathered first because removing from the dictionary while enumerating
				// its keys would throw.
				List<string> removeKeys = new List<string>();
				foreach (string item in map.Keys)
				{
					// Entries are matched against the passed macro's own name. Set stores the top
					// macro's name, so only conditions owned by this macro as a top macro are
					// removed.
					if (map[item].OwnerTopMacroName == macro.MacroName)
					{
						removeKeys.Add(item);
					}
				}
				foreach (string removeKey in removeKeys)
				{
					map.Remove(removeKey);
				}
			}
		}

		/// <summary>
		/// Get PiorConditions
		/// </summary>
		/// <param name="redirects"></param>
		/// <returns></returns>
		public static ICollection<PiorCondition> GetPiorConditions(ICollection<IPinIORedirection> redirects, bool checkvalid, IProject project)
		{
			//Get all For all condition match.
			if (redirects != null)
			{
				PiorInfomationCollection piorInfoes = DeviceService.GetDeviceInformation(project).GetPiorInformations(project).GetPiorInfomations(redirects);
				if (checkvalid)
				{
					FiliterMatchPiorInformations(piorInfoes, redirects);
				}
				return piorInfoes.PiorConditions;
			}
			// A null redirection collection gives a new empty list and does not read device
			// information.
			return new List<PiorCondition>();
		}
		public static ICollection<PiorCondition> GetPiorConditions(ICollection<IPinIORedirection> redirects, IProject project)
		{
			return GetPiorConditions(redirects, false, project);
		}
		private static void FiliterMatchPiorInformations(List<PiorInfomation> allinfos, ICollection<IPinIORedirection> redirects)
		{
			// The loop runs over a copy so that removing from allinfos does not break the
			// enumeration.
			foreach (PiorInfomation info in allinfos.ToList<PiorInfomation>())
			{
				if (NeedFiliterPiorInformation(info, redirects))
				{
					allinfos.Remove(info);
				}
			}
		}

		private static bool NeedFiliterPiorInformation(PiorInfomation info, ICollection<IPinIORedirection> redirects)
		{
			ICollection<PiorInfomation> relatedinfos = info.RelatedPiorInfomations;
			// Information with no related priors is never filtered out.
			if (relatedinfos.Count > 0)
			{
				// Dictionary.Add throws if the item and its related priors repeat a pin name, and
				// the same holds for dic2 if the redirects do.
				Dictionary<string, string> dic1 = new Dictionary<string, string>();
				dic1.Add(info.PiorItem.PinName, info.PiorItem.RedirectionPinName);
				foreach (PiorInfomation related in relatedinfos)
				{
					dic1.Add(related.PiorItem.PinName, related.PiorItem.RedirectionPinName);
				}
				Dictionary<string, string> dic2 = new Dictionary<string, string>();
				foreach (IPinIORedirection item in redirects)
				{
					dic2.Add(item.RequestRedirectPin, item.RedirectDestinationPin);
				}
				return !IsInclude(dic1, dic2);
			}
			return false;
		}

		private static bool IsInclude(Dictionary<string, string> dic1, Dictionary<string, string> dic2)
		{
			foreach (string key1 in dic1.Keys)
			{
				foreach (string key2 in dic2.Keys)
				{
					// Only pins present in both maps are compared. For example, {P1:A, P2:B}
					// against {P1:A} passes, but against {P1:C} it fails, and that information is
					// then removed.
					if (key1 == key2 && dic1[key1] != dic2[key2])
					{
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Get relation pins.
		/// </summary>
		/// <param name="pinname"></param>
		/// <returns></returns>
		public static ICollection<string> GetRedirectPinInformations(string pinname, IProject project)
		{
			return DeviceService.GetDeviceInformation(project).GetRedirectPinInformations(pinname);
		}

		/// <summary>
		/// For each project, this maps a prior key to its condition and owning top macro name.
		/// </summary>
		private static Dictionary<IProject, Dictionary<string, MacroPiorCondition>> piorconditions = new Dictionary<IProject, Dictionary<string, MacroPiorCondition>>();
		public static ICollection<MacroPiorCondition> GetDynamicPiorConditionCollection(IProject project)
		{
			// Reading creates an empty entry for an unknown project, and the returned Values is a
			// live view of that entry.
			if (!piorconditions.ContainsKey(project))
			{
				piorconditions.Add(project, new Dictionary<string, MacroPiorCondition>());
			}	
			return piorconditions[project].Values;
		}
		public static DynamicPiorKeyValueCollection GetDynamicPiorKeyValueCollection(IProject project)
		{
			var piorconditions =  GetDynamicPiorConditionCollection(project);
			DynamicPiorKeyValueCollection newkeyvalues = new DynamicPiorKeyValueCollection();
			foreach (var pair in piorconditions)
			{
				newkeyvalues.Add(pair.PiorKey, pair.PiorValue);
				// The owner is stored under the plain key, so GetMacroName(key) returns it.
				newkeyvalues.AddMacroName(pair.PiorKey, pair.OwnerTopMacroName);
			}
			return newkeyvalues;
		}
		public static PiorKeyValueCollection GenerateDefaultPiorKeyValueCollection(IProject project)
		{
			return GenerateDefaultPiorKeyValueCollection(project, null);
		}
		public static PiorKeyValueCollection GenerateDefaultPiorKeyValueCollection(IProject project, PiorKeyValueCollection userkeyvalues)
		{
			PiorKeyValueCollection keyvalues = new PiorKeyValueCollection();
			var piorconditions = DeviceService.GetDeviceInformation(project).GetAllPiorInformations().PiorConditions;
			foreach (var condition in piorconditions)
			{
				// Only the first value that device information gives for each key is kept. Keys
				// the user collection already holds are left out rather than merged, so the result
				// contains only defaults the user has not set.
				if (!keyvalues.ContainsKey(condition.PiorKey))
				{
					if (userkeyvalues == null || (userkeyvalues != null && !userkeyvalues.ContainsKey(condition.PiorKey)))
						keyvalues.Add(condition.PiorKey, condition.PiorValue);
				}

			}
			return keyvalues;
		}

		/// <summary>
		/// This is the key for the fixed flag in serialized prior data. GetMemo writes it alongside
		/// the prior keys.
		/// </summary>
		internal const string PiorFixed = "PiorFixed";
	}
}
