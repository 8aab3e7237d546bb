/*
 * Register table keyed by register name, ignoring case, with an attached list of register filters.
 * AddRange merges in another table, keeping existing registers and appending filters.
 * RegistersInformations collects the distinct group registers behind grouped entries.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class RegisterInformationCollection : Dictionary<string, RegisterInformation>, System.ICloneable
    {
        /// <summary>
        /// With OrdinalIgnoreCase, "pa0" and "PA0" are one key, so adding both throws on the second
        /// Add.
        /// </summary>
        public RegisterInformationCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        #region ICloneable Members
        /// <summary>
        /// Stays null until RegisterFilters is first read, which creates an empty list.
        /// </summary>
        ICollection<RegisterFilter> filters;
        public object Clone()
        {
            // The new collection comes from the same constructor, so it keeps the case-insensitive
            // comparer.
            RegisterInformationCollection collection = new RegisterInformationCollection();
            foreach (var item in this.Keys)
            {
                collection.Add(item, (RegisterInformation)base[item].Clone());
            }
            // A collection whose filters were never created gives a clone with none; otherwise
            // each existing filter is cloned.
            if (filters != null)
            {
                collection.filters = new List<RegisterFilter>();
                foreach (var item in filters)
                {
                    collection.filters.Add((RegisterFilter)item.Clone());
                }
            }
            return collection;
        }

        #endregion

        public void AddRange(RegisterInformationCollection infos)
        {
            foreach (var item in infos.Keys)
            {
                // When a name is already present, the current register is kept and the incoming
                // one dropped; filters are appended with no duplicate check.
                if (!ContainsKey(item))
                {
                    Add(item, infos[item]);
                }
            }
            foreach (var item in infos.RegisterFilters)
            {
                this.RegisterFilters.Add(item);
            }
        }

        public ICollection<RegisterFilter> RegisterFilters
        {
            get
            {
                if (filters == null)
                {
                    filters = new List<RegisterFilter>();
                }
                return filters;
            }
            internal set
            {
                filters = value;
            }
        }


        public ICollection<RegistersInformation> RegistersInformations
        {
            get
            {
                // Built fresh on each read, holding each distinct group once, in the order its
                // first member appears.
                ICollection<RegistersInformation> registerinfos = new List<RegistersInformation>();
                foreach (RegisterInformation item in Values)
                {
                    if (item.IsGroupRegister)
                    {
                        RegistersInformation current = item.GroupRegisterInformation as RegistersInformation;
                        if (!registerinfos.Contains(current))
                        {
                            registerinfos.Add(current);
                        }
                    }
                }
                return registerinfos;
            }
        }
    }
}
