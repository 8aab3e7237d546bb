using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Maps a register name, or an unresolved bit name, to its bit values; ConvertBitInfoToRegInfo
    /// turns the bit-name keys into register entries.
    /// </summary>
    public class RegisterSetCollection : Dictionary<string, RegisterBitValueCollection>
    {
        #region constructor

        /// <summary>
        /// Keys match regardless of case, so "P0" and "p0" are one entry and merge instead of being
        /// stored twice.
        /// </summary>
        public RegisterSetCollection()
            : base(System.StringComparer.OrdinalIgnoreCase)
        {
        }

        #endregion

        #region public method

        /// <summary>
        /// Add a range register set 
        /// </summary>
        /// <param name="regsets"></param>
        public void AddRange(RegisterSetCollection regsets)
        {
            // A null set adds nothing.
            if (regsets == null)
            {
                return;
            }
            foreach (string reg in regsets.Keys)
            {
                // A new key stores the incoming collection object itself, not a copy; later merges
                // into this entry change that object too.
                if (!this.ContainsKey(reg))
                {
                    this.Add(reg, regsets[reg]);
                }
                else
                {
                    // An existing key merges the new bits into the collection already held.
                    this[reg].Add(regsets[reg]);
                }
            }
        }
		
		/// <summary>
		/// Add a new bit and its value.
		/// </summary>
		/// <param name="name">Name of register</param>
		/// <param name="bitnum">The bit number of this bit.</param>
		/// <param name="value">The bit value.</param>
		public void Add(string name, int bitnum, RegisterBitValue value)
		{
			var rbvc = new RegisterBitValueCollection();
			rbvc.Add(bitnum, value);
			var rs = new RegisterSetCollection();
			rs.Add(name, rbvc);
			// Goes through AddRange so that a register already present is merged, not replaced.
			AddRange(rs);
		}
		
		/// <summary>
		/// Add a register set
		/// </summary>
		/// <param name="bitinfo"></param>
		/// <param name="value"></param>
		public void Add(RegisterBitInformation bitinfo, RegisterBitValue value)
		{
			// A null bit information adds nothing.
			if (bitinfo != null) 
			{
				this.Add(bitinfo.RegisterInformation.Name, bitinfo.BitNumber, value);
			}
		}
		
		/// <summary>
		/// Add a new bit and its value
		/// </summary>
		/// <param name="bitname"></param>
		/// <param name="value"></param>
		/// <param name="project"></param>
		public void Add(string bitname, RegisterBitValue value, IProject project)
		{
			var bitinfo = RegisterService.GetRegisterBitInformation(bitname, project);
			// A bit name that RegisterService cannot resolve adds nothing.
			if (bitinfo != null) 
			{
				this.Add(bitinfo, value);
			}
		}
		
		/// <summary>
		/// Add a collection of bits
		/// </summary>
		/// <param name="name"></param>
		/// <param name="nums"></param>
		public void Add(string name, System.Collections.Generic.ICollection<int> nums)
		{
			var rbvc = new RegisterBitValueCollection();
			// Every listed bit is set to Value0.
			foreach (int num in nums) 
			{
				rbvc.Add(num, RegisterBitValue.Value0);
			}
			var rs = new RegisterSetCollection();
			rs.Add(name, rbvc);
			AddRange(rs);
		}
		
		/// <summary>
		/// Add a new register with default value
		/// </summary>
		/// <param name="regname"></param>
		/// <param name="value1bits"></param>
		/// <param name="project"></param>
		public void Add(string regname, ICollection<int> value1bits, IProject project)
		{
			var rbvc = new RegisterBitValueCollection();
			rbvc.Add(regname, value1bits, project);
			var rs = new RegisterSetCollection();
			rs.Add(regname, rbvc);
			AddRange(rs);
		}
		
		/// <summary>
		/// Add a new register with value
		/// </summary>
		/// <param name="regname"></param>
		/// <param name="value"></param>
		/// <param name="project"></param>
		public void Add(string regname, int value, IProject project)
		{
			var rbvctmp = new RegisterBitValueCollection();
			rbvctmp.Add(regname, project);
			var rbvc = new RegisterBitValueCollection();
			// rbvctmp serves only to supply the register's bit numbers, so the value is spread
			// across every bit the register defines.
			rbvc.Add(value, rbvctmp.Keys);
			var regset = new RegisterSetCollection();
			regset.Add(regname, rbvc);
			AddRange(regset);
		}
		
		/// <summary>
		/// Add a new register with value
		/// </summary>
		/// <param name="regname"></param>
		/// <param name="value"></param>
		/// <param name="bitnums"></param>
		/// <param name="project"></param>
		public void Add(string regname, int value, ICollection<int> bitnums, IProject project)
		{
			var rbvctmp = new RegisterBitValueCollection();
			rbvctmp.Add(regname, project);
			// The list is copied so bits can be dropped while the original collection is
			// enumerated.
			var bs = bitnums.ToList();
			foreach (int bitnum in bitnums)
			{
				if (!rbvctmp.ContainsKey(bitnum))
				{
					// Bits that the register does not define are left out of the value.
					bs.Remove(bitnum);
				}
			}
			var rbvc = new RegisterBitValueCollection();
			rbvc.Add(value, bs);
			var regset = new RegisterSetCollection();
			regset.Add(regname, rbvc);
			AddRange(regset);
		}
		
		/// <summary>
        /// convert the bit information to the register information
        /// </summary>
        public void ConvertBitInfoToRegInfo(IProject project)
        {
        	RegisterSetCollection regsets = new RegisterSetCollection();
        	List<string> removedkeys = new List<string>();
        	foreach (string keyname in this.Keys) 
        	{
        		// A key is treated as a bit name when no register has that name, or when its entry
        		// holds only bit -1.
        		if (RegisterService.GetRegisterInformation(keyname, project) == null || (this[keyname].Count == 1 && this[keyname].ContainsKey(-1)))
        		{
        			string bitname = keyname;
        			// A bit name defined more than once is resolved using the other keys present
        			// in this set.
        			if (RegisterService.IsDoubleDefinedBitName(keyname, project))
        			{
        				bitname = RegisterService.GetDoubleDefineBitName(keyname, this.Keys, project);
        			}
        			var bitinfo = RegisterService.GetRegisterBitInformation(bitname, project);
        			// Only the value stored under -1 is moved; a key without -1 is left where it
        			// is.
        			if (bitinfo != null && this[keyname].ContainsKey(-1))
        			{
        				regsets.Add(bitinfo.RegisterInformation.Name, bitinfo.BitNumber, this[keyname][-1]);
        				removedkeys.Add(keyname);
        			}
        		}
        	}
        	// Keys are removed after the loop because removing them during enumeration of Keys
        	// would throw.
        	if (removedkeys.Count > 0)
        	{
        		foreach (string keyname in removedkeys) 
        		{
        			this.Remove(keyname);
        		}
        	}
        	if (regsets.Count > 0)
        	{
        		// Register entries are merged only after the bit-name keys are gone, so a register
        		// already present is combined, not overwritten.
        		this.AddRange(regsets);
        	}
        }
        
       	/// <summary>
		/// Reset the macro to the state before it is applied.
		/// </summary>
		public void Reset(IProject project)
		{
			foreach (string keyname in this.Keys)
			{
				// Starts from a copy of the current bits; CopyTo writes the default value only for
				// the bit numbers this set already holds.
				var rbvc = new RegisterBitValueCollection(this[keyname]);
				RegisterService.GetRegisterDefaultBitValues(keyname, project).CopyTo(rbvc, rbvc.Keys);
				// Merges the defaults back into the live entry; the loop changes only the values,
				// not the dictionary's keys.
				this[keyname].Add(rbvc);
			}
		}
        #endregion
    }
}
