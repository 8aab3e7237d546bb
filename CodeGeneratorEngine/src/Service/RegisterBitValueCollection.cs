using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Bit number to bit value of one register. Adding a bit already held overwrites it.
    /// </summary>
    public class RegisterBitValueCollection : Dictionary<int, RegisterBitValue>
    {
        public RegisterBitValueCollection()
        {
        }

        public RegisterBitValueCollection(RegisterBitValueCollection values)
            : base(values)
        {
        }

        public new void Add(int bit, RegisterBitValue value)
        {
            this[bit] = value;
        }

        /// <summary>
        /// Merges values in; the incoming value wins.
        /// </summary>
        public void Add(RegisterBitValueCollection values)
        {
            this.Add(values, true);
        }

        /// <summary>
        /// Merges values in; with overwrite false a bit already held keeps its value.
        /// </summary>
        public void Add(RegisterBitValueCollection values, bool overwrite)
        {
            foreach (KeyValuePair<int, RegisterBitValue> pair in values)
            {
                if (overwrite || !this.ContainsKey(pair.Key))
                {
                    this[pair.Key] = pair.Value;
                }
            }
        }

        /// <summary>
        /// Spreads value over bits: bit b takes bit b of value.
        /// </summary>
        public void Add(int value, ICollection<int> bits)
        {
            this.Add(RegisterInformation.ReadBitValues(value, bits));
        }

        /// <summary>
        /// Adds the current values of the register's bits.
        /// </summary>
        public void Add(string regname, IProject project)
        {
            this.Add(RegisterService.GetRegisterBitValues(regname, project));
        }

        /// <summary>
        /// Adds the register's bits at their reset value, with value1bits set to Value1.
        /// </summary>
        public void Add(string regname, ICollection<int> value1bits, IProject project)
        {
            RegisterInformation info = RegisterService.GetRegisterInformation(regname, project);
            if (info != null)
            {
                this.Add(info.ResetValue, info.OperationBitNumbers);
            }
            foreach (int bit in value1bits)
            {
                this[bit] = RegisterBitValue.Value1;
            }
        }

        /// <summary>
        /// Copies into target the value of each of bits that this collection holds.
        /// </summary>
        public void CopyTo(RegisterBitValueCollection target, ICollection<int> bits)
        {
            foreach (int bit in new List<int>(bits))
            {
                if (this.ContainsKey(bit))
                {
                    target[bit] = this[bit];
                }
            }
        }

        /// <summary>
        /// True when both hold the same bits with the same values.
        /// </summary>
        public bool Equals(RegisterBitValueCollection values)
        {
            if (values == null || values.Count != this.Count)
            {
                return false;
            }
            foreach (KeyValuePair<int, RegisterBitValue> pair in this)
            {
                RegisterBitValue value;
                if (!values.TryGetValue(pair.Key, out value) || value != pair.Value)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
