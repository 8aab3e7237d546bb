using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// represents pin name collection,use for code generator macro functions
    /// </summary>
    public class PinCollection : List<String>
    {
		/// <summary>
		/// Appends only pins not already present, so the list stays free of duplicates added this
		/// way; order of first appearance is kept.
		/// </summary>
		public void AddRange(PinCollection pins)
        {
            foreach(string pin in pins)
            {
                if(!Contains(pin))
                {
                    Add(pin);
                }
            }
        }
	}

    /// <summary>
    /// represents int handle name collection,use for code generator macro functions
    /// </summary>
    public class IntCollection : List<String>
    {
        /// <summary>
        /// Appends only names not already present; order of first appearance is kept.
        /// </summary>
        public void AddRange(IntCollection ints)
        {
            foreach (string it in ints)
            {
                if (!Contains(it))
                {
                    Add(it);
                }
            }
        }
    }

    /// <summary>
    /// represents function name collection,use for code generator macro functions
    /// </summary>
    public class FunCollection : List<String>
    {
        /// <summary>
        /// Appends only names not already present; order of first appearance is kept.
        /// </summary>
        public void AddRange(FunCollection funs)
        {
            foreach (string fun in funs)
            {
                if (!Contains(fun))
                {
                    Add(fun);
                }
            }
        }
    }

    /// <summary>
    /// represents tag value collection,use for code generator macro functions
    /// </summary>
    public class TagCollection : StringDictionary
    {
        /// <summary>
        /// Merges tags; on a shared key the incoming value replaces the current one.
        /// StringDictionary keys are case-insensitive.
        /// </summary>
        public void AddRange(TagCollection tags)
        {
            foreach (string key in tags.Keys)
            {
                if (!ContainsKey(key))
                {
                    Add(key, tags[key]);
                }
                else
                {
                    this[key] = tags[key];
                }
            }
        }
    }
}
