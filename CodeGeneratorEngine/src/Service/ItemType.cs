/*
 * Defines named item categories as shared ItemType instances whose identity is their name string.
 * Equality, hashing and ordering all go through typeName alone, so a new ItemType built from the
 * same string counts as equal to the predefined one and finds the same dictionary entry. The ==
 * and != operators route through Equals, so comparisons read like enum checks.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ItemType
    {
        public static readonly ItemType Unknown = new ItemType("Unknown");

        public static readonly ItemType Modules = new ItemType("Modules");
        public static readonly ItemType Module = new ItemType("Module");
        public static readonly ItemType ModuleUnit = new ItemType("ModuleUnit");
        public static readonly ItemType ModuleChannel = new ItemType("ModuleChannel");

        public static readonly ItemType ModulesFiles = new ItemType("ModulesFiles");
        public static readonly ItemType ModuleFiles = new ItemType("ModuleFiles");
        public static readonly ItemType ModuleFile = new ItemType("ModuleFile");
        public static readonly ItemType ModuleFileUnit = new ItemType("ModuleFileUnit");
        public static readonly ItemType ModuleFileChannel = new ItemType("ModuleFileChannel");
        public static readonly ItemType ModuleFileFunction = new ItemType("ModuleFileFunction");

        public static readonly ItemType CommonFiles = new ItemType("CommonFiles");
        public static readonly ItemType CommonFile = new ItemType("CommonFile");
        public static readonly ItemType CommonFileUnit = new ItemType("CommonFileUnit");
        public static readonly ItemType CommonFileChannel = new ItemType("CommonFileChannel");
        public static readonly ItemType CommonFileFunction = new ItemType("CommonFileFunction");

        public static readonly ItemType ItemBuiler = new ItemType("ItemBuiler");

        private string typeName;

        /// <summary>
        /// The constructor is public, so callers can create types beyond the predefined set.
        /// Nothing here checks the name or rejects a duplicate of an existing one.
        /// </summary>
        public ItemType(string typeName)
        {
            this.typeName = typeName;
        }

        public string TypeName
        {
            get { return typeName; }
        }

        public override bool Equals(object obj)
        {
            // A null or non-ItemType argument fails the is test and yields false before the typed
            // overload runs.
            return obj is ItemType && this.Equals((ItemType)obj);
        }

        public bool Equals(ItemType other)
        {
            // String == compares ordinally and case-sensitively, so "Module" and "module" are
            // different types.
            return !ReferenceEquals(other, null) && this.typeName == other.typeName;
        }

        public override int GetHashCode()
        {
            // Hashes the same string that Equals compares, so equal items get equal hash codes, as
            // dictionaries and sets require.
            return this.typeName.GetHashCode();
        }

        public static bool operator ==(ItemType leftItem, ItemType rightItem)
        {
            // ReferenceEquals is used here because == would call this operator again and recurse;
            // two null references count as equal.
            if (ReferenceEquals(leftItem, null))
            {
                return ReferenceEquals(rightItem, null);
            }
            return leftItem.Equals(rightItem);
        }

        public static bool operator !=(ItemType leftItem, ItemType rightItem)
        {
            return !(leftItem == rightItem);
        }

        public int CompareTo(ItemType other)
        {
            // Ordinal order compares character codes, so "CommonFile" sorts before "Module", and a
            // prefix such as "ModuleFile" sorts before "ModuleFileUnit".
            return String.Compare(this.typeName, other.typeName, StringComparison.Ordinal);
        }
    }
}
