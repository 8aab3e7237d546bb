using System;
using System.Collections.Generic;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Prior key and value pair.
	/// </summary>
	public class PiorKeyValueCollection : System.Collections.Specialized.StringDictionary, IMemoCapable
	{
		#region IMemoCapable Members

		/// <summary>
		/// Get memo.
		/// </summary>
		/// <returns></returns>
		public virtual SerializableData GetMemo()
		{
			SerializableData data = new SerializableData();
			foreach (string key in this.Keys)
			{
				data.SetData(key, this[key]);
			}
			// The fixed flag is saved under the PiorFixed key next to the pior keys, so SetMemo
			// reads it back as an ordinary string entry.
			data.SetData(PiorService.PiorFixed, PiorService.GetProjectPiorFixed(this));
			return data;
		}

		/// <summary>
		/// Set memo.
		/// </summary>
		/// <param name="memo"></param>
		public virtual void SetMemo(SerializableData memo)
		{
			foreach (string key in memo.Keys)
			{
				// Add throws if the key already exists, so this only works on an empty collection.
				this.Add(key, memo.GetData<string>(key, string.Empty));
			}
		}

		#endregion

		/// <summary>
		/// Convert to PriorCondition collection.
		/// </summary>
		/// <returns></returns>
		public ICollection<PiorCondition> ToConditions()
		{
			ICollection<PiorCondition> conditions = new List<PiorCondition>();
			foreach (string key in this.Keys)
			{
				conditions.Add(new PiorCondition(key, this[key]));
			}
			return conditions;
		}

		/// <summary>
		/// Clone a new kv collection.
		/// </summary>
		/// <returns></returns>
		public PiorKeyValueCollection Clone()
		{
			PiorKeyValueCollection keyvalues = new PiorKeyValueCollection();
			foreach (string key in this.Keys)
			{
				keyvalues.Add(key, this[key]);
			}
			return keyvalues;
		}
	}
	/// <summary>
	/// This kind of collection also stores, for each pior key, a "&lt;key&gt;_MacroName" entry
	/// naming the macro that set it.
	/// </summary>
	public class DynamicPiorKeyValueCollection : PiorKeyValueCollection
	{
		/// <summary>
		/// Add dynamic key corresponding macroname
		/// </summary>
		/// <param name="key"></param>
		/// <param name="macroname"></param>
		public void AddMacroName(string key, string macroname)
		{
			if (!keytomacros.ContainsKey(key))
			{
				keytomacros.Add(key, macroname);
			}
		}
		/// <summary>
		/// Save Piors corresponding macroname
		/// </summary>
		System.Collections.Specialized.StringDictionary keytomacros = new System.Collections.Specialized.StringDictionary();

		public DynamicPiorKeyValueCollection()
		{
		}

		public DynamicPiorKeyValueCollection(PiorKeyValueCollection keyvalues)
		{
			if (keyvalues != null)
			{
				foreach (var key in keyvalues.Keys)
				{
					Add((string)key, keyvalues[(string)key]);
					// The macro name starts empty for each copied key.
					AddMacroName(key + "_MacroName", "");
				}
			}
		}
		/// <summary>
		/// Get macroname by pior name
		/// </summary>
		/// <param name="key">pior name</param>
		/// <returns>correspond macroname</returns>
		public string GetMacroName(string key)
		{
			if (keytomacros.ContainsKey(key))
			{
				return keytomacros[key];
			}
			return "";
		}
		/// <summary>
		/// Overwrite Get memo for save dynamic piors
		/// </summary>
		/// <returns></returns>
		public override SerializableData GetMemo()
		{
			var data = new SerializableData();
			foreach (string key in this.Keys)
			{
				//Save Pior
				if (!key.Contains("_MacroName") && !key.Contains("_macroname"))
				{
					data.SetData(key, this[key]);
					data.SetData(key + "_MacroName", GetMacroName(key + "_MacroName"));
				}
			}
			data.SetData(PiorService.PiorFixed, PiorService.GetProjectPiorFixed(this));
			return data;
		}
		/// <summary>
		/// Overwrite Set memo auto convert dynamic pior content
		/// </summary>
		/// <param name="memo">serialized data</param>
		public override void SetMemo(SerializableData memo)
		{
			//Load keys which contian "_macroname"
			foreach (string key in memo.Keys)
			{
				if (key.Contains("_macroname") || key.Contains("_MacroName"))
				{
					var value = memo.GetData<string>(key, "");
					if (!string.IsNullOrEmpty(value))
					{
						//remove _macroname
						string newkey = key.Replace("_macroname", "");
						newkey = newkey.Replace("_MacroName", "");
						this.AddMacroName(newkey + "_MacroName", value);
						if (this.ContainsKey(newkey + "_MacroName"))
						{
							this[newkey + "_MacroName"] = value;
						}
						else
						{
							this.Add(newkey + "_MacroName", value);
						}
					}
				}
			}
			//Load other keys
			foreach (string key in memo.Keys)
			{
				if (!key.Contains("_macroname") && !key.Contains("_MacroName"))
				{
					// This Add throws if the key is already present in the collection.
					this.Add(key, memo.GetData<string>(key, string.Empty));
					this.AddMacroName(key + "_MacroName", "");
				}
			}
		}
	}
}
