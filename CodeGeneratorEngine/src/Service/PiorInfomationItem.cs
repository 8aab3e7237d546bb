/*
 * Pairs a source pin name with the name it is redirected to and carries a property dictionary for
 * that pairing. The two names are fixed at construction, the properties can be replaced, and Clone
 * copies the property entries into a new dictionary.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of PiorInfomationItem.
    /// </summary>
    public class PiorInfomationItem : System.ICloneable
    {
        private string pinname = string.Empty;
        private string redirectionpinname = string.Empty;
        public string PinName
        {
            get { return pinname; }
        }

        public string RedirectionPinName
        {
            get { return redirectionpinname; }
        }

        private PropertyDictionary allproperty = new PropertyDictionary();
        public PropertyDictionary AllProperty
        {
            get
            {
                return allproperty;
            }
            set
            {
                allproperty = value;
            }
        }

        /// <summary>
        /// Names are stored as passed, with no null or empty check, replacing the empty-string
        /// defaults.
        /// </summary>
        public PiorInfomationItem(string pinname, string redirectionpinname)
        {
            this.pinname = pinname;
            this.redirectionpinname = redirectionpinname;
        }

        #region ICloneable Members

        public object Clone()
        {
            PiorInfomationItem pioritem = new PiorInfomationItem(pinname, redirectionpinname);
            // A fresh dictionary means adding or removing keys on the clone leaves the original
            // untouched; each value is added as-is.
            pioritem.allproperty = new PropertyDictionary();
            foreach (string item in allproperty.Keys)
            {
                pioritem.allproperty.Add(item, allproperty[item]);
            }
            return pioritem;
        }
        #endregion
        /// <summary>
        /// Equality compares only the source pin name, ignoring case; the hash code stays per
        /// instance, so equal items can land in different hash buckets.
        /// </summary>
        public override bool Equals(object obj)
        {
            PiorInfomationItem data = obj as PiorInfomationItem;
            if (data != null)
            {
                return data.pinname.Equals(pinname, StringComparison.OrdinalIgnoreCase);
            }
            // Any other type falls back to object reference equality, since the class derives
            // directly from object.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
