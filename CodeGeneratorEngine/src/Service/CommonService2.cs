using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Class is used to store pin Map information in macro service
    /// </summary>
    public class MacroPinInfo
    {
        string pinName, realName;
        /// <summary>
        /// pin name
        /// </summary>
        public string PinName
        {
            get { return pinName; }
            set { pinName = value; }
        }
        /// <summary>
        /// pin real name
        /// </summary>
        public string RealName
        {
            get { return realName; }
            set { realName = value; }
        }

        /// <summary>
        /// Defaults to empty rather than null, so callers can compare it without a null check.
        /// </summary>
        string unconflictPin = string.Empty;

        /// <summary>
        /// The key of register pin, it is used to unconflict the pin.
        /// </summary>
        public string UnconflictPin
        {
            get { return unconflictPin; }
            set { unconflictPin = value; }
        }
        public MacroPinInfo() { }
        PropertyDictionary property;
        /// <summary>
        /// The other property of this pin
        /// </summary>
        public PropertyDictionary Property
        {
            get { return property; }
            set { property = value; }
        }

        /// <summary>
        /// Read MacroPinInfo from xmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public static MacroPinInfo ReadMacroPinInfo(XmlTextReader xmlReader)
        {
            MacroPinInfo info = null;
            if (xmlReader != null)
            {
                // The other fields are read from the same property set, and the whole set is kept
                // on the info for later lookups.
                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                string realName = property.GetProperty("pinrealname", string.Empty);
                string unconflictpin = property.GetProperty("unconflictpin", string.Empty);
                // "pinname" is the only required key: with no default it can come back null, and
                // then no info is built.
                string pinName = property.GetProperty("pinname");
                if (!string.IsNullOrEmpty(pinName))
                {
                    info = new MacroPinInfo();
                    info.Property = property;
                    info.PinName = pinName;
                    info.RealName = realName;
                    info.UnconflictPin = unconflictpin;
                }
            }
            // Callers get null, not an empty object, when the reader is null or the pin name is
            // missing or empty.
            return info;
        }

        /// <summary>
        /// The pin name is equal when the two object are equality.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            MacroPinInfo other = obj as MacroPinInfo;
            if (other != null)
            {
                // Two pins count as equal by name alone, so a different real name or unconflict
                // key does not make them differ.
                return other.PinName == this.PinName;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// The hash stays reference-based, so two equal infos usually hash apart, and hashed
        /// lookups of a new instance will not find a stored one with the same name.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Class is used to store interrupt Map information in macro service
    /// </summary>
    public class MacroIntInfo
    {
        string intName;
        /// <summary>
        /// int name
        /// </summary>
        public string IntName
        {
            get { return intName; }
            set { intName = value; }
        }

        public MacroIntInfo() { }

        PropertyDictionary property;
        /// <summary>
        /// The other property of this interrupt
        /// </summary>
        public PropertyDictionary Property
        {
            get { return property; }
            set { property = value; }
        }

        /// <summary>
        /// Read MacroIntInfo from xmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public static MacroIntInfo ReadMacroIntInfo(XmlTextReader xmlReader)
        {
            MacroIntInfo info = null;
            if (xmlReader != null)
            {
                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                // The variable is named pinName but holds the "intname" value; when it is missing
                // or empty, null is returned.
                string pinName = property.GetProperty("intname");
                if (!string.IsNullOrEmpty(pinName))
                {
                    info = new MacroIntInfo();
                    info.Property = property;
                    info.IntName = pinName;
                }
            }
            return info;
        }

        /// <summary>
        /// The int name is equal when the two object are equality.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            MacroIntInfo other = obj as MacroIntInfo;
            if (other != null)
            {
                // Equality goes by interrupt name only.
                return other.IntName == this.IntName;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// The hash is reference-based, so equal instances can land in different buckets of a
        /// hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Class is used to store request data information in macro service
    /// </summary>
    public class MacroRequestDataInfo
    {
        private string dataKey;

        /// <summary>
        /// Key="command" Value="peripheral" filter="portMode"
        /// </summary>
        public string MacroDataKey
        {
            get { return dataKey; }
            // The setter is internal, so the key is set only by the reader methods here or by
            // other code in this assembly.
            internal set { dataKey = value; }
        }

        public MacroRequestDataInfo()
        {

        }

        PropertyDictionary property;
        /// <summary>
        /// The other property of this data
        /// </summary>
        internal PropertyDictionary Property
        {
            get { return property; }
            set { property = value; }
        }

        /// <summary>
        /// Read MacroRequestDataInfo from xmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public static MacroRequestDataInfo ReadMacroRequestDataInfo(XmlTextReader xmlReader)
        {
            MacroRequestDataInfo info = null;
            if (xmlReader != null)
            {
                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                // "keyname" is required: if it is missing or empty the method returns null.
                string keyname = property.GetProperty("keyname");
                if (!string.IsNullOrEmpty(keyname))
                {
                    info = new MacroRequestDataInfo();
                    info.Property = property;
                    info.MacroDataKey = keyname;
                }
            }
            return info;
        }

        /// <summary>
        /// The data key is equal when the two object are equality.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            MacroRequestDataInfo other = obj as MacroRequestDataInfo;
            if (other != null)
            {
                // Equality goes by data key only; the hash below is still reference-based.
                return other.MacroDataKey == this.MacroDataKey;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Adds the data value to a request entry, and equality is still by key alone.
    /// </summary>
    public class MacroProviderDataInfo : MacroRequestDataInfo
    {
        /// <summary>
        /// The value corresponding in macro data List structure
        /// Key="command" Value="peripheral" filter="portMode"
        /// </summary>
        public string MacroDataValue
        {
            get { return dataValue; }
            set { dataValue = value; }
        }

        string dataValue;

        /// <summary>
        /// Read MacroProviderDataInfo from xmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public static MacroProviderDataInfo ReadMacroProviderDataInfo(XmlTextReader xmlReader)
        {
            MacroProviderDataInfo info = null;
            if (xmlReader != null)
            {
                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                string keyname = property.GetProperty("keyname");
                // A missing "value" reads as empty, but the entry itself is still dropped when
                // "keyname" is missing.
                string dataValue = property.GetProperty("value", string.Empty);
                if (!string.IsNullOrEmpty(keyname))
                {
                    info = new MacroProviderDataInfo();
                    info.Property = property;
                    info.MacroDataKey = keyname;
                    info.MacroDataValue = dataValue;
                }
            }
            return info;
        }
    }
}
