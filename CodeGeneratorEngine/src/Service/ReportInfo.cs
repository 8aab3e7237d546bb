/*
 * A key/value pair reported by a macro. Two instances are equal when their keys match ignoring
 * case, so list lookups such as Contains and Remove ignore Value.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ReportInfo
    {
        #region Fields

        private string key;
        private string value;

        #endregion

        #region Properties

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        #endregion

        #region Constructor

        public ReportInfo(string key, string value)
        {
            this.key = key;
            this.value = value;
        }

        #endregion

        #region Overload Methods

        public override bool Equals(object obj)
        {
            // For example, ("Mode", "a") equals ("MODE", "b"), but it does not equal a
            // non-ReportInfo or null.
            return (obj is ReportInfo ri) && string.Equals((ri).key, key, global::System.StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
