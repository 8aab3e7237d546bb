using System;
using System.Collections.Generic;
using System.Xml;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A filter element of the register data: in the register "registername", the units using a
    /// bit of "closebits" are removed, and the detail descriptions of "closebitvalues" are dropped.
    /// Both lists are written as RegisterInformation reads them ("7|5-3", "bit0=1").
    /// </summary>
    public class RegisterFilter : ICloneable
    {
        private PropertyDictionary allproperty = new PropertyDictionary();

        public static RegisterFilter ReadRegisterFilterInformation(XmlTextReader xmlReader)
        {
            RegisterFilter filter = new RegisterFilter();
            filter.allproperty = PropertyDictionary.ReadProperty(xmlReader);
            return filter;
        }

        public string RegisterName
        {
            get { return this.allproperty.GetProperty("registername", string.Empty); }
        }

        public ICollection<int> CloseBitNumbers
        {
            get { return RegisterInformation.ReadBitNumbers(this.allproperty.GetProperty("closebits", string.Empty)); }
        }

        public RegisterBitValueCollection CloseBitValues
        {
            get { return RegisterInformation.ReadBitValues(this.allproperty.GetProperty("closebitvalues", string.Empty)); }
        }

        public object Clone()
        {
            RegisterFilter filter = new RegisterFilter();
            foreach (string key in this.allproperty.Keys)
            {
                filter.allproperty.Add(key, this.allproperty[key]);
            }
            return filter;
        }
    }
}
