using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Base of a register, a bit and a bit group: the attributes read from the device data, the
    /// owner register and the detail descriptions (one per set of bit values).
    /// </summary>
    public abstract class RegisterOperationUnit
    {
        private PropertyDictionary allproperty = new PropertyDictionary();
        private List<DetailDescription> detaildescriptions = new List<DetailDescription>();

        protected void Initialize(RegisterInformation reginfo)
        {
            this.RegisterInformation = reginfo;
        }

        /// <summary>
        /// Copies the attributes and the detail descriptions into target.
        /// </summary>
        protected void Clone(RegisterOperationUnit target)
        {
            target.allproperty = new PropertyDictionary();
            foreach (string key in this.allproperty.Keys)
            {
                target.allproperty.Add(key, this.allproperty[key]);
            }
            target.detaildescriptions = new List<DetailDescription>();
            foreach (DetailDescription description in this.detaildescriptions)
            {
                DetailDescription copy = (DetailDescription)description.Clone();
                copy.OperationUnit = target;
                target.detaildescriptions.Add(copy);
            }
        }

        public PropertyDictionary AllProperty
        {
            get { return this.allproperty; }
            set { this.allproperty = value; }
        }

        public string Name
        {
            get { return this.allproperty.GetProperty("name", string.Empty); }
        }

        public virtual string DisplayName
        {
            get { return this.allproperty.GetProperty("displayname", this.Name); }
        }

        /// <summary>
        /// The C identifier: the "symbol" attribute, else the name.
        /// </summary>
        public string Symbol
        {
            get { return this.allproperty.GetProperty("symbol", this.Name); }
        }

        public RegisterInformation RegisterInformation { get; set; }

        public abstract ICollection<int> OperationBitNumbers { get; }

        /// <summary>
        /// The interrupts this unit belongs to: the "intp" attribute, comma separated.
        /// </summary>
        public virtual ICollection<string> AllSupportINTPs
        {
            get { return RegisterInformation.ReadNames(this.allproperty.GetProperty("intp", string.Empty), ","); }
        }

        /// <summary>
        /// One symbol for each interrupt of AllSupportINTPs, in the same order.
        /// </summary>
        public virtual ICollection<string> AllSupportSymbols
        {
            get
            {
                List<string> symbols = new List<string>();
                foreach (string intp in this.AllSupportINTPs)
                {
                    symbols.Add(this.Symbol);
                }
                return symbols;
            }
        }

        public virtual bool IsINTPRelatedUnit
        {
            get { return this.allproperty.ContainsKey("intp"); }
        }

        public virtual ICollection<DetailDescription> SupportDetailDescriptions
        {
            get { return new List<DetailDescription>(this.detaildescriptions); }
        }

        /// <summary>
        /// A description for bit values already described replaces the earlier one.
        /// </summary>
        public void AddDetailDescription(RegisterBitValueCollection bitvalues, DetailDescription description)
        {
            this.RemoveDetailDescription(bitvalues);
            this.detaildescriptions.Add(description);
        }

        public void RemoveDetailDescription(RegisterBitValueCollection bitvalues)
        {
            this.detaildescriptions.RemoveAll(d => d.BitValues.Equals(bitvalues));
        }

        public virtual DetailDescription GetDetailDescription(RegisterBitValueCollection bitvalues)
        {
            return this.detaildescriptions.Find(d => d.BitValues.Equals(bitvalues));
        }

        public virtual DetailDescription GetDetailDescription(RegisterBitValueCollection bitvalues, DetailDescription sourcedes)
        {
            return this.GetDetailDescription(bitvalues);
        }

        public bool ContianBitNumber(int bit)
        {
            return this.OperationBitNumbers.Contains(bit);
        }

        public virtual void ReplaceChannel(string source, string des)
        {
            RegisterInformation.ReplaceChannel(this.allproperty, source, des);
        }

        public virtual void CopyTo(RegisterOperationUnit unit)
        {
            this.Clone(unit);
        }

        /// <summary>
        /// AddDetailDescription already replaces a description of the same bit values, so a unit
        /// holds no double definition to remove.
        /// </summary>
        internal virtual void CheckDoubleDefineDetailDescription()
        {
        }
    }
}
