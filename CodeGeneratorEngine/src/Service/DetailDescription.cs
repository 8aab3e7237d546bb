using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// One detaildescription element of a bit or bit group: the text for one set of bit values.
    /// The values are in the "bitvalues" attribute, written as RegisterInformation.ReadBitValues
    /// reads them ("bit0=1|bit1=0" or "bit[2-0]=011B"); "dynamic" = "true" marks a description
    /// the program fills in.
    /// </summary>
    public class DetailDescription : ICloneable
    {
        private PropertyDictionary allproperty = new PropertyDictionary();

        public DetailDescription(RegisterOperationUnit unit)
        {
            this.OperationUnit = unit;
        }

        public PropertyDictionary AllProperty
        {
            get { return this.allproperty; }
            set { this.allproperty = value; }
        }

        public RegisterBitValueCollection BitValues
        {
            get { return RegisterInformation.ReadBitValues(this.allproperty.GetProperty("bitvalues", string.Empty)); }
        }

        public bool IsDynamicDefine
        {
            get { return this.allproperty.GetProperty("dynamic", string.Empty).Equals("true", StringComparison.OrdinalIgnoreCase); }
        }

        public RegisterOperationUnit OperationUnit { get; internal set; }

        public object Clone()
        {
            DetailDescription description = new DetailDescription(this.OperationUnit);
            foreach (string key in this.allproperty.Keys)
            {
                description.allproperty.Add(key, this.allproperty[key]);
            }
            return description;
        }
    }
}
