using System.Collections.Generic;
using System.Xml;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Information of a single pin: number, names of its mutex functions and their ios, and optional functions.
	/// </summary>
	public class PinInformation : ICloneable
	{
		/// <summary>
		/// Seperator char used between pins
		/// </summary>
		private const char seperatechar = '/';
		/// <summary>
		/// Pin name
		/// </summary>
		/// <remarks>
		/// It could be combined pin names with splash just like "P70KR0/P70KR1".
		/// </remarks>
		private string pinName;

		/// <summary>
		/// Pin io
		/// </summary>
		/// <remarks>
		/// It could be combined pin ios with splash just like "I/I".
		/// </remarks>
		private string pinIO;

		/// <summary>
		/// Mutex functions for different pins
		/// </summary>
		/// <remarks>
		/// The key is the sub pinname, and the value is the pinIO
		/// </remarks>
		private Dictionary<string, string> pinToIOs = new Dictionary<string, string>();

		/// <summary>
		/// Property dictionary
		/// </summary>
		private PropertyDictionary allproperty = new PropertyDictionary();

		/// <summary>
		/// Initialize a new instance of the PinInformation class.
		/// </summary>
		internal PinInformation(int pinNumber, string pinName, string pinIO)
		{
			// Splits the combined name and IO strings into pinToIOs before the fields are set. For
			// example, "P70KR0/(P70KR1)" with "I/O" gives {"P70KR0": "I", "P70KR1": "O"}.
			this.AnalyzePinName(pinName, pinIO, this.pinToIOs);
			this.pinName = pinName;
			this.pinNumber = pinNumber;
			this.pinIO = pinIO;
		}

		/// <summary>
		/// Initialize a new instance of the PinInformation class.
		/// </summary>
		internal PinInformation(int pinNumber, string pinName, string pinio, bool channelOpenDrain, bool pullUp, bool ttlBuffer, bool noiseFilterFunction)
			: this(pinNumber, pinName, pinio)
		{
			this.supportChannelOpenDrain = channelOpenDrain;
			this.supportPullUp = pullUp;
			this.supportTtlBuffer = ttlBuffer;
			this.supportNoiseFilterFunction = noiseFilterFunction;
		}

		#region ICloneable Members

		/// <summary>
		/// Clone a totally same PinInfromation instance.
		/// </summary>
		/// <returns>A clone instance of the current PinInformation</returns>
		public object Clone()
		{
			// The flags are passed through the seven-argument constructor so the clone keeps the
			// same optional features.
			PinInformation cloneInfo = new PinInformation(this.pinNumber, this.pinName, this.pinIO, this.SupportNchannelOpenDrain, this.supportPullUp, this.supportTtlBuffer, this.supportNoiseFilterFunction);

			// The dictionaries are rebuilt, so adding or removing functions on the clone does not
			// change the source pin. This also replaces the map the constructor parsed from the
			// name strings.
			cloneInfo.pinToIOs = new Dictionary<string, string>();
			foreach (var key in this.pinToIOs.Keys)
			{
				cloneInfo.pinToIOs.Add(key, this.pinToIOs[key]);
			}

			cloneInfo.allproperty = new PropertyDictionary();
			foreach (string key in this.allproperty.Keys)
			{
				cloneInfo.allproperty.Add(key, this.allproperty[key]);
			}
			return cloneInfo;
		}

		#endregion

		/// <summary>
		/// Gets the all property of the pin information.
		/// </summary>
		public PropertyDictionary AllProperty
		{
			get
			{
				return this.allproperty;
			}
		}

		#region Optional functions

		/// <summary>
		/// If device support noisefilter, read this item.
		/// </summary>
		private bool supportNoiseFilterFunction;

		/// <summary>
		/// If device support noise filter, read this item.
		/// </summary>
		public bool SupportNoiseFilterFunction
		{
			get { return this.supportNoiseFilterFunction; }
			set { this.supportNoiseFilterFunction = value; }
		}

		/// <summary>
		/// If device support ttl, read this item. 
		/// </summary>
		private bool supportTtlBuffer;

		/// <summary>
		/// If device support ttl, read this item. 
		/// </summary>
		public bool SupportTtlBuffer
		{
			get
			{
				return this.supportTtlBuffer;
			}

			set
			{
				this.supportTtlBuffer = value;
			}
		}

		/// <summary>
		/// If device support open drain, read this item.
		/// </summary>
		private bool supportChannelOpenDrain;

		/// <summary>
		/// If device support open drain, read this item.
		/// </summary>
		public bool SupportNchannelOpenDrain
		{
			get { return this.supportChannelOpenDrain; }
			set { this.supportChannelOpenDrain = value; }
		}

		/// <summary>
		/// If device support pull up, read this item.
		/// </summary>
		private bool supportPullUp;

		/// <summary>
		/// If device support pull up, read this item.
		/// </summary>
		public bool SupportPullUp
		{
			get { return this.supportPullUp; }
			set { this.supportPullUp = value; }
		}
		#endregion

		#region Mutex Functions
		/// <summary>
		/// Gets pinName with name formaters. 
		/// </summary>
		public string PinName
		{
			get
			{
				return this.pinName;
			}
		}

		/// <summary>
		/// Judge if the pinName is mutex type.
		/// </summary>
		/// <param name="pinName">The pin name string</param>
		/// <returns>False when the pin name is enclosed in parentheses, otherwise true</returns>
		private bool IsMutexPinName(string pinName)
		{
			// A name enclosed in parentheses marks a function that is not mutex. Any other name,
			// including null or empty, counts as mutex.
			if (!string.IsNullOrEmpty(pinName) && pinName.StartsWith("(", StringComparison.Ordinal) && pinName.EndsWith(")", StringComparison.Ordinal))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Gets the all pin names with mutex functionality.
		/// </summary>
		public ReadOnlyCollection<string> AllMutexFunctions
		{
			get
			{
				// Returns a new snapshot list on every call. Later adds or removes do not change a
				// collection already handed out.
				return new ReadOnlyCollection<string>(pinToIOs.Keys.ToList());
			}
		}
		#endregion

		#region Mutex Pin

		/// <summary>
		/// Pin number
		/// </summary>
		/// <remarks>Absolute number in IC.</remarks>
		private int pinNumber;

		/// <summary>
		/// Gets the Pin number info.
		/// </summary>
		public int PinNumber
		{
			get { return this.pinNumber; }
		}

		/// <summary>
		/// Judge a pinName if belongs to this pin.
		/// </summary>
		/// <param name="pinName">Pin name string, comma separated for several functions</param>
		/// <returns>True, pinName contains the pin, otherwise false, pinName doesnt contain the pin.</returns>
		public bool ContainMutexFunction(string pinName)
		{
			if (!string.IsNullOrEmpty(pinName))
			{
				// Every comma-separated name must be present for the result to be true. Parts are
				// not trimmed, so "A, B" looks up " B".
				string[] pinarray = pinName.Split(',');
				// Split never returns null or an empty array, so this branch is always taken for a
				// non-empty name.
				if (pinarray != null && pinarray.Length > 0)
				{
					bool tempConatin = true;
					foreach (var pin in pinarray)
					{
						if (!this.AllMutexFunctions.Contains(pin))
						{
							tempConatin = false;
							break;
						}
					}
					return tempConatin;
				}
			}
			return false;
		}
		#endregion

		#region probate and utilities

		/// <summary>
		/// Analyzed the pinName and io string.
		/// </summary>
		/// <param name="pinName">Pin name</param>
		/// <param name="info">Pin io</param>
		/// <param name="dic">Data table to drop pinname &amp; ios</param>
		private void AnalyzePinName(string pinName, string info, IDictionary<string, string> dic)
		{
			if (!string.IsNullOrEmpty(pinName) && !string.IsNullOrEmpty(info))
			{
				dic.Clear();
				char[] seperatorChars = { PinInformation.seperatechar };
				string[] pinNamestr = pinName.Split(seperatorChars);
				string[] infostr = info.Split(seperatorChars);

				// Name and IO must have the same number of slash-separated parts. If they do not,
				// the dictionary is left cleared and the pin has no mutex functions. If either
				// string is null or empty, the dictionary is not touched at all.
				if (pinNamestr.Length == infostr.Length && pinNamestr.Length > 0)
				{
					for (int i = 0; i < pinNamestr.Length; i++)
					{
						string mp = pinNamestr[i].Trim();
						string index = string.Empty;
						if (this.IsValidPinName(mp, out index))
						{
							string io = infostr[i].Trim();
							// When a name appears twice, the IO of the later part replaces the
							// earlier one.
							if (dic.ContainsKey(index))
							{
								dic[index] = io;
							}
							else if (!string.IsNullOrEmpty(mp))
							{
								dic.Add(index, io);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Judge if the original name is a valid pin name, removing enclosing parentheses.
		/// </summary>
		/// <param name="name">Pin name</param>
		/// <param name="pinName">Ouput Show Pinname</param>
		/// <returns>True, can be enumerated, false, not can be enumerated</returns>
		private bool IsValidPinName(string name, out string pinName)
		{
			// The output is empty and the result false only for a null or empty name.
			pinName = string.Empty;
			if (!string.IsNullOrEmpty(name))
			{
				pinName = name;
				// Parentheses are stripped only when they enclose the whole name. "(P70" is kept
				// exactly as written.
				if (name.StartsWith("(", StringComparison.Ordinal) && pinName.EndsWith(")", StringComparison.Ordinal))
				{
					pinName = name.Substring(1, name.Length - 2);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets the pin io from the pin name.
		/// </summary>
		/// <param name="pinName">The pin name to specific</param>
		/// <returns>The pin info for this pin name</returns>
		public PinIO GetPinIOFromPinName(string pinName)
		{
			string io = string.Empty;
			if (pinToIOs.ContainsKey(pinName))
			{
				io = pinToIOs[pinName];
			}
			if (io == "-")
			{
				return PinIO.None;
			}
			// Parsing ignores case, and "-" means the pin has no IO. A pin name that is not
			// present leaves io empty, and Enum.Parse then throws ArgumentException.
			return (PinIO)Enum.Parse(typeof(PinIO), io, true);
		}

		/// <summary>
		/// Judge the PinInformation equality with pinNumber
		/// </summary>
		/// <param name="obj">The object to compare</param>
		/// <returns>Judgement</returns>
		public override bool Equals(object obj)
		{
			PinInformation info = obj as PinInformation;
			if (info != null)
			{
				// Two pins are equal when their pin numbers match, whatever their names or
				// functions.
				return this.pinNumber == info.pinNumber;
			}
			return base.Equals(obj);
		}

		/// <summary>
		/// Gets the pin hash code.
		/// </summary>
		/// <returns>The hash code of the pin number</returns>
		public override int GetHashCode()
		{
			return this.pinNumber.GetHashCode();
		}

		/// <summary>
		///  Read pin information.
		/// </summary>
		/// <param name="xmlReader">Object model of xml reader</param>
		/// <returns>The pin information read for single pin</returns>
		public static PinInformation ReadPinInformation(XmlTextReader xmlReader)
		{
			var pinInfo = default(PinInformation);
			if (xmlReader != null)
			{
				var docDict = PropertyDictionary.ReadProperty(xmlReader);
				string pinNumber = docDict.GetProperty("pinnumber");
				string pinName_ = docDict.GetProperty("pinname");
				string pinIo = docDict.GetProperty("pininputoutput");

				string pullUpRegistor = docDict.GetProperty("pullupregistor", "false");
				string chOpenDrain = docDict.GetProperty("nchopendrain", "false");
				string noisefilterFunctionin = docDict.GetProperty("noisefilterfunction", "false");
				string ttlBuffer = docDict.GetProperty("ttlbuffer", "false");

				int ipinNumber = -1;
				// When TryParse fails it writes 0 to the out value. A missing or non-numeric pin
				// number therefore becomes 0, not -1.
				int.TryParse(pinNumber, out ipinNumber);
				pinInfo = new PinInformation(ipinNumber, pinName_, pinIo);
				// Replaces the empty dictionary, so AllProperty exposes every property read for
				// this pin.
				pinInfo.allproperty = docDict;

				bool supportPullUp = false;
				// A missing attribute defaults to "false". Text that is not a boolean, such as
				// "yes", leaves the flag at the false it got from the three-argument constructor.
				if (bool.TryParse(pullUpRegistor, out supportPullUp))
				{
					pinInfo.SupportPullUp = supportPullUp;
				}
				else if (string.IsNullOrEmpty(pullUpRegistor))
				{
					pinInfo.SupportPullUp = false;
				}

				bool supportChannelOpenDrain = false;
				if (bool.TryParse(chOpenDrain, out supportChannelOpenDrain))
				{
					pinInfo.SupportNchannelOpenDrain = supportChannelOpenDrain;
				}
				else if (string.IsNullOrEmpty(chOpenDrain))
				{
					pinInfo.SupportNchannelOpenDrain = false;
				}

				bool supportNoiseFilter = false;
				if (bool.TryParse(noisefilterFunctionin, out supportNoiseFilter))
				{
					pinInfo.SupportNoiseFilterFunction = supportNoiseFilter;
				}
				else if (string.IsNullOrEmpty(noisefilterFunctionin))
				{
					pinInfo.SupportNoiseFilterFunction = false;
				}

				bool supportTTL = false;
				if (bool.TryParse(ttlBuffer, out supportTTL))
				{
					pinInfo.supportTtlBuffer = supportTTL;
				}
				else if (string.IsNullOrEmpty(ttlBuffer))
				{
					pinInfo.supportTtlBuffer = false;
				}
			}

			return pinInfo;
		}

		/// <summary>
		/// Add mutex function
		/// </summary>
		/// <param name="pinInfo">The pin infomation object to be changed.</param>
		/// <param name="mutexFun">The mutex function</param>
		/// <param name="mutexFunIo">The mutex function io</param>
		internal static void AddPinMutexFun(PinInformation pinInfo, string mutexFun, PinIO mutexFunIo)
		{
			// A function that is already present is ignored, so its existing IO is kept.
			if (pinInfo != null && !string.IsNullOrEmpty(mutexFun))
			{
				if (!pinInfo.AllMutexFunctions.Contains(mutexFun))
				{
					string mutexFunIostring = mutexFunIo.ToString();
					pinInfo.pinToIOs.Add(mutexFun, mutexFunIostring);
					pinInfo.pinName = PinInformation.CombineString(pinInfo.pinToIOs.Keys);
					pinInfo.pinIO = PinInformation.CombineString(pinInfo.pinToIOs.Values);
				}
			}
		}

		/// <summary>
		/// Remove the mutex function from the specified mutex pin.
		/// </summary>
		/// <param name="mutexPinInfo">The mutex pin to operate</param>
		/// <param name="mutexFun">The mutex function to be removed</param>
		internal static void RemovePinMutexFun(PinInformation mutexPinInfo, string mutexFun)
		{
			if (!string.IsNullOrEmpty(mutexFun) && mutexPinInfo != null && mutexPinInfo.AllMutexFunctions.Contains(mutexFun))
			{
				mutexPinInfo.pinToIOs.Remove(mutexFun);
				// Removing the last function leaves both pinName and pinIO as empty strings.
				mutexPinInfo.pinName = PinInformation.CombineString(mutexPinInfo.pinToIOs.Keys);
				mutexPinInfo.pinIO = PinInformation.CombineString(mutexPinInfo.pinToIOs.Values);
			}
		}

		/// <summary>
		/// Combine the string together
		/// </summary>
		/// <param name="strCollection">The string collection needs to be combined together.</param>
		/// <returns>The combined string with splash.</returns>
		private static string CombineString(ICollection<string> strCollection)
		{
			string tempString = string.Empty;
			if (strCollection != null && strCollection.Count > 0)
			{
				foreach (var str in strCollection)
				{
					tempString += str;
					tempString += "/";
				}
			}
			if (!string.IsNullOrEmpty(tempString))
			{
				// Drops the trailing slash: "A/B/" becomes "A/B". An empty or null collection
				// gives an empty string.
				tempString = tempString.Substring(0, tempString.Length - 1);
			}
			return tempString;
		}

		#endregion
	}
}
