/*
 * Holds the options that control register code generation in one case-insensitive map from keyword
 * to value, with typed properties that read from it. The public constants are the keyword strings.
 * Values arrive as trimmed-key strings through Add, or as any object through SetData. They are
 * read back through GetProperty, GetData or the properties. Many flags count as set when their key
 * merely exists, whatever its value. Reads through GetData can also write, because a missing key
 * is stored with the default, so a read may change ContainsKey and Count. CopyFrom merges in
 * another instance without overwriting keys already present.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

	public class RegisterCodePropertys
	{
		#region Static property
		public const string KeyWord_RegisterNames = "RegisterNames";
		public const string KeyWord_ContentOnly = "contentonly";
		/// <summary>
		/// Users can specify output bits List by using this keyword.
		/// </summary>
		public const string KeyWord_CustomDisplayBits = "displaybits";
		///
		/// Control the default value of string type symbol.
		/// [Value] string value. 
		///
		public const string KeyWord_EmptyString = "emptystring";
		public const string KeyWord_SelectTag = "tag";
		///
		///	Specify a value for register or bit.
		///	[Value] "val:str[:num]"; String to be displayed.(num is DeviceFileName)
		///	Can have multi-value "val:str[:num]|val:str[:num]"
		///	ex) val:sideA:r7fb0689|1:sideB (sideA display only r7fb0689 devicef1le. sideB is display1)
		///
		public const string KeyWord_SpecialValue = "SpecialValue";
		public const string KeyWord_Project = "Project";
		///
		/// Classify the output mode
		/// [Value] Operationmode enumeration. (refer OPmode,OMmode)
		///
		public const string KeyWord_OperationMode = "OPMode";//RegisterAccess.
		public const string KeyWord_UIOperationMode = "UIOPMode";
		/// <summary>
		/// Get the RegsiterSet information by passing the name of the RegsiterSet.
		/// </summary>
		public const string KeyWord_RegisterSetAttach = "RegisterSetAttach";
		public const string KeyWord_RegisterSetSourceAttach = "RegisterSetSourceAttach";

		public const string KeyWord_FileItem = "FileItem";
		public const string KeyWord_CurrentModule = "CurrentModule";
		public const string KeyWord_CurrentChannel = "CurrentChannel";
		public const string KeyWord_CurrentMacro = "CurrentMacro";
		public const string KeyWord_CurrentMacroName = "CurrentMacroName";
		public const string KeyWord_TopMacroName = "TopMacroName";
		public const string KeyWord_TopMacro = "TopMacro";
		public const string KeyWord_DefaultValueDisplayMode = "Display";
		public const string KeyWord_Filter = "Filter";
		/// <summary>
		/// Check if current Macro contain defined bits
		/// </summary>
		public const string KeyWord_MacroBits = "MacroBits";
		public const string KeyWord_MacroDisplayBits = "MacroDisplayBits";


		///
		/// Control the align cloumn value
		///
		public const string KeyWord_AlignColumnCount = "Align";
		public const string KeyWord_StartAlignColumnCount = "SAlign";
		public const string KeyWord_NoAlign = "NoAlign";
		///
		/// Check if the current macro allow add comment or not
		///
		public const string KeyWord_NoComment = "NoComment";
		///
		/// Set a custom symbol from the macro
		/// 
		public const string KeyWord_CustomSymbol = "Symbol";

		///
		/// To ensure that the bit defined macro is specified. it set the name list of this macro.
		///
		public const string KeyWord_BitMode = "bitmode";
		/// <summary>
		/// For doing OPMode filer.
		/// </summary>
		public const string KeyWord_RegMode = "regmode";
		///
		/// Use when output bits only used to identify particular bit, need active this keyword
		///
		public const string KeyWord_RegisterBitName = "RegisterBitName";

		///
		/// Use to add "PR" to the output of INTP register. if always = false don't output "PR00" but only "00"
		///
		public const string KeyWord_INTPRegisterType = "INTP";
		public const string KeyWord_RegisterBitValue = "BitValue";

		public const string KeyWord_DynamicDefine = "DynamicDefine";

		/// <summary>
		/// Used to combine Registers into the macro of focus output.
		/// </summary>
		public const string KeyWord_CombineDefineRegisters = "CombineDefineRegisters";

		/// <summary>
		///  use this key world, only output define name.
		/// </summary>
		public const string KeyWord_OnlyDiplayDefineName = "DefineName";
		#endregion


		#region public Method and Property

		/// <summary>
		/// Matching ignores case because the map uses OrdinalIgnoreCase, but unlike Add and
		/// GetProperty the key is not trimmed here.
		/// </summary>
		public bool ContainsKey(string key)
		{
			return this.dataDictionary.ContainsKey(key);
		}

		/// <summary>
		/// The key is trimmed and any earlier value under a case-insensitively equal key is
		/// replaced; for example, Add(" Align ", "8") replaces an entry stored as "align".
		/// </summary>
		public void Add(string key, string value)
		{
			key = key.Trim();
			if (dataDictionary.ContainsKey(key))
			{
				dataDictionary[key] = value;
			}
			else
			{
				dataDictionary.Add(key, value);
			}
		}

		public string GetProperty(string key)
		{
			return this.GetProperty(key, string.Empty);
		}

		/// <summary>
		/// Returns defaultvalue both when the key is absent and when its value is not a string,
		/// such as a list or enum stored through SetData. Unlike GetData, it never adds the key.
		/// </summary>
		public string GetProperty(string key, string defaultvalue)
		{
			key = key.Trim();
			if (dataDictionary.ContainsKey(key))
			{
				if (dataDictionary[key] is string)
				{
					return dataDictionary[key] as string;
				}
				else
				{
					return defaultvalue;
				}
			}
			else
			{
				return defaultvalue;
			}
		}

		/// <summary>
		/// Passes default(T) as the fallback, so a missing key gets stored; for example,
		/// GetData&lt;int&gt;("x") on an empty map stores 0 under "x".
		/// </summary>
		public T GetData<T>(string key)
		{
			T value = default(T);
			value = this.GetData(key, value);
			return value;
		}

		/// <summary>
		/// A missing key gets defaultValue stored and returned, so later ContainsKey calls see the
		/// key. A present value that is not a T, including a stored null, returns default(T) and
		/// not defaultValue.
		/// </summary>
		public T GetData<T>(string key, T defaultValue)
		{
			if (this.dataDictionary.ContainsKey(key))
			{
				object value = this.dataDictionary[key];
				if (value is T)
				{
					return (T)value;
				}
				else
				{
					return default(T);
				}
			}
			else
			{
				this.dataDictionary.Add(key, defaultValue);
				return defaultValue;
			}
		}

		/// <summary>
		/// Stores any object without trimming the key. A later SetData, or an Add with a
		/// case-insensitively equal key, replaces it.
		/// </summary>
		public void SetData<T>(string key, T value)
		{
			if (this.dataDictionary.ContainsKey(key))
			{
				dataDictionary[key] = value;
			}
			else
			{
				this.dataDictionary.Add(key, value);
			}
		}

		/// <summary>
		/// The count includes keys that GetData inserted as defaults.
		/// </summary>
		public int Count { get { return this.dataDictionary.Keys.Count; } }

		//For KeyWord_ContentOnly
		public ICollection<int> ContentOnly
		{
			get
			{
				// The first read creates and stores an empty list, so bit numbers that callers add
				// to the returned collection stay in the map. A value that is not an
				// ICollection<int>, such as a string from Add, is replaced by the new empty list.
				ICollection<int> bitsOnly = this.GetData<object>(KeyWord_ContentOnly) as ICollection<int>;
				if (bitsOnly == null)
				{
					bitsOnly = new List<int>();
					this.SetData<object>(KeyWord_ContentOnly, bitsOnly);
				}
				return bitsOnly;
			}
		}

		//For KeyWord_CustomDisplayBits
		public ICollection<int> CustomMustDisplayBits
		{
			get
			{
				// Uses the same create-and-store pattern as ContentOnly.
				ICollection<int> bitsOnly = this.GetData<object>(KeyWord_CustomDisplayBits) as ICollection<int>;
				if (bitsOnly == null)
				{
					bitsOnly = new List<int>();
					this.SetData<object>(KeyWord_CustomDisplayBits, bitsOnly);
				}
				return bitsOnly;
			}
		}

		//For KeyWord_CombineDefineRegisters
		public ICollection<RegistersInformation> CombineDefineRegisters
		{
			get
			{
				// Uses the same create-and-store pattern as ContentOnly, with a list of
				// RegistersInformation.
				ICollection<RegistersInformation> hashTable = this.GetData<object>(KeyWord_CombineDefineRegisters) as ICollection<RegistersInformation>;
				if (hashTable == null)
				{
					hashTable = new List<RegistersInformation>();
					this.SetData<object>(KeyWord_CombineDefineRegisters, hashTable);
				}
				return hashTable;
			}
		}


		/// <summary>
		/// Copies only keys missing here, so values already set in this instance win. Values are
		/// copied as references, so collections such as ContentOnly end up shared by both
		/// instances.
		/// </summary>
		public void CopyFrom(RegisterCodePropertys codepropertys)
		{
			foreach (KeyValuePair<string, object> kv in codepropertys.dataDictionary)
			{
				if (!this.ContainsKey(kv.Key))
				{
					this.SetData(kv.Key, kv.Value);
				}
			}
		}
		#endregion









		#region private
		private Dictionary<string, object> dataDictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		#endregion






		#region properties for codecenter
		/// <summary>
		/// Reads through GetData, so reading Project from a map without that key stores null under
		/// "Project", and ContainsKey returns true afterwards.
		/// </summary>
		public IProject Project { get { return this.GetData<IProject>(KeyWord_Project); } }
		public FileItem FileItem { get { return this.GetData<FileItem>(KeyWord_FileItem, null); } }
		public ModuleControl ModuleControl { get { return this.GetData<ModuleControl>(KeyWord_CurrentModule, null); } }
		public string[] RegisterNames { get { return this.GetData<object>(KeyWord_RegisterNames) as string[]; } }
		public string[] FilterNames { get { return this.GetData<object>(KeyWord_Filter) as string[]; } }
		/// <summary>
		/// Checks the key first, so an absent mode gives null rather than inserting a default. A
		/// present value that is not an OperationMode, such as a string from Add, gives
		/// default(OperationMode).
		/// </summary>
		public OperationMode? CustomOperationSymbol { get { if (!this.ContainsKey(KeyWord_OperationMode)) return null; return this.GetData<OperationMode>(KeyWord_OperationMode); } }
		public string CustomSymbol { get { return this.GetProperty(KeyWord_CustomSymbol, string.Empty); } }
		/// <summary>
		/// This and the other flag properties ignore the stored value, so even Add("DynamicDefine",
		/// "false") turns the flag on.
		/// </summary>
		public bool IsDynamicMacroDefine { get { return this.ContainsKey(KeyWord_DynamicDefine); } }
		public bool MacroBits { get { return this.ContainsKey(KeyWord_MacroBits); } }
		public string RegisterBitName { get { return this.GetProperty(KeyWord_RegisterBitName); } }
		public string EmptyString { get { return this.GetProperty(KeyWord_EmptyString, ""); } }
		public string SelectTag { get { return this.GetProperty(KeyWord_SelectTag, ""); } }

		public RegisterBitValueCollection SpecialValue
		{
			get
			{
				// Uses the same create-and-store pattern as ContentOnly, so entries added to the
				// returned collection persist.
				RegisterBitValueCollection c = this.GetData<object>(KeyWord_SpecialValue) as RegisterBitValueCollection;
				if (c == null)
				{
					c = new RegisterBitValueCollection();
					this.SetData<object>(KeyWord_SpecialValue, c);
				}
				return c;
			}
		}

		public string RegisterSetAttach { get { return this.GetProperty(KeyWord_RegisterSetAttach, string.Empty); } }

		public string CurrentMacroName { get { return this.GetProperty(KeyWord_CurrentMacroName, string.Empty); } }
		public MacroControl CurrentMacro { get { return this.GetData<MacroControl>(KeyWord_CurrentMacro, null); } }
		public string TopMacroName { get { return this.GetProperty(KeyWord_TopMacroName, string.Empty); } }
		public MacroControl TopMacro { get { return this.GetData<MacroControl>(KeyWord_TopMacro, null); } }
		public string CurrentChannel { get { return this.GetProperty(KeyWord_CurrentChannel, string.Empty); } }

		/// <summary>
		/// Returns 50 without storing it. A value set by Add is a string, not an int, so
		/// Add("Align", "8") makes this return 0; the count only takes effect when stored as an int
		/// through SetData.
		/// </summary>
		public int AlignColumnCount
		{
			get
			{
				if (this.ContainsKey(KeyWord_AlignColumnCount))
				{
					return this.GetData<int>(KeyWord_AlignColumnCount);
				}
				else
				{
					return 50;
				}
			}
		}

		/// <summary>
		/// Follows the same rule as AlignColumnCount, with 0 when the key is absent.
		/// </summary>
		public int StartAlignColumnCount
		{
			get
			{
				if (this.ContainsKey(KeyWord_StartAlignColumnCount))
				{
					return this.GetData<int>(KeyWord_StartAlignColumnCount);
				}
				else
				{
					return 0;
				}
			}
		}
		public bool NoAlign { get { return this.ContainsKey(KeyWord_NoAlign); } }
		public bool NoComment { get { return this.ContainsKey(KeyWord_NoComment); } }
		private bool UIOperationMode { get { return this.ContainsKey(KeyWord_UIOperationMode); } }
		public bool OnlyDiplayDefineName { get { return this.ContainsKey(KeyWord_OnlyDiplayDefineName); } }
		public bool BitMode { get { return this.ContainsKey(KeyWord_BitMode); } }
		public bool RegMode { get { return this.ContainsKey(KeyWord_RegMode); } }
		/// <summary>
		/// Returns null when the key is absent, and also when the stored value is not a
		/// RegisterSetCollection.
		/// </summary>
		public RegisterSetCollection MustDisplayBits
		{
			get
			{
				if (ContainsKey(KeyWord_MacroDisplayBits))
					return this.GetData<RegisterSetCollection>(KeyWord_MacroDisplayBits);
				return null;
			}
		}
		/// <summary>
		/// A null result means the key is absent, which lets callers tell it apart from a stored
		/// default(RegisterBitValue).
		/// </summary>
		public RegisterBitValue? RegisterBitValue { get { if (this.ContainsKey(KeyWord_RegisterBitValue)) return this.GetData<RegisterBitValue>(KeyWord_RegisterBitValue); return null; } }
        /// <summary>
        /// Unlike the nullable properties, a missing key stores GUI, so reading this property
        /// inserts the key.
        /// </summary>
        public DefaultValueDisplayMode DisplayDefaultValue { get { return this.GetData<DefaultValueDisplayMode>(KeyWord_DefaultValueDisplayMode, DefaultValueDisplayMode.GUI); } }
        public INTPRegisterType? INTPRegisterType { get { if (!this.ContainsKey(KeyWord_INTPRegisterType)) return null; return this.GetData<INTPRegisterType>(KeyWord_INTPRegisterType); } }
		#endregion

	}
