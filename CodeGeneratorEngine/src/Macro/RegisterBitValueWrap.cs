/*
 * Supports the collection editor for the numbered bits of one register. RegisterBitValueWrap holds
 * a bit number and its value together with the owning DesignTimeRegisterBitValues, and compares
 * equal by bit number. When the editor creates an item, it attaches the item to the register being
 * edited and gives it the next bit number. On close, the editor keeps one item per bit number. The
 * BitNumber setter checks the owner's list, so Initilize must have attached an owner before the
 * number is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    internal class RegisterBitValueCollectionEditor : CollectionEditor
    {
        public RegisterBitValueCollectionEditor(Type type)
            : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(RegisterBitValueWrap);
        }

        /// <summary>
        /// Context.Instance is the register whose DesignTimeBitValues is being edited. Passing true
        /// gives the new item the next free bit number.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            object obj = base.CreateInstance(itemType);
            if(Context != null && obj != null)
            {
                DesignTimeRegisterBitValues design = Context.Instance as DesignTimeRegisterBitValues;
                if(design != null)
                {
                    (obj as RegisterBitValueWrap).Initilize(design, true);
                }
            }
            return obj;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object obj = base.EditValue(context, provider, value);
            List<RegisterBitValueWrap> adwins = obj as List<RegisterBitValueWrap>;
            if (adwins != null)
            {
                // Keys on bit number, and the first item with a number wins. Example: items
                // numbered 0, 2 and 2 give one message and a result holding the items numbered 0
                // and 2.
                Dictionary<int, RegisterBitValueWrap> distinctwindows = new Dictionary<int, RegisterBitValueWrap>();
                foreach (RegisterBitValueWrap adwin in adwins)
                {
                    if (!distinctwindows.ContainsKey(adwin.BitNumber))
                    {
                        distinctwindows.Add(adwin.BitNumber, adwin);
                    }
                    else
                    {
                        MessageBox.Show("Exist the same bit number " + adwin.BitNumber);
                    }
                }
                // Returns a new list, so the property setter receives a different List instance
                // from the one that was edited.
                obj = distinctwindows.Values.ToList<RegisterBitValueWrap>();
            }
            return obj;
        }

        protected override string GetDisplayText(object value)
        {
            // The item's ToString, such as "Bit2 = " followed by the value, is the caption; the
            // base text is used only when that string is empty.
            string showvalue = value.ToString();
            if (!string.IsNullOrEmpty(showvalue))
            {
                return showvalue;
            }
            return base.GetDisplayText(value);
        }
    }

    internal class RegisterBitValueWrap
    {
        /// <summary>
        /// -1 is the whole-register key used by ConvertFrom and ConvertTo, and it stays in place
        /// until Initilize or the setter assigns a number.
        /// </summary>
        int bitnum = -1;
        DesignTimeRegisterBitValues bitvalues;

        RegisterBitValue bitvalue;

        public void Initilize(DesignTimeRegisterBitValues bitvalues, bool additem)
        {
            this.bitvalues = bitvalues;
            if (additem)
            {
                // An empty list starts at bit 0. Otherwise the new number is one above the highest
                // existing number. Example: bits 0 and 3 give 4. The maximum starts at 0, so a
                // list holding only -1 gives 1.
                if (bitvalues.DesignTimeBitValues.Count == 0)
                {
                    this.bitnum = 0;
                    return;
                }

                int max = 0;
                foreach (RegisterBitValueWrap regitervalue in bitvalues.DesignTimeBitValues)
                {
                    if (regitervalue.bitnum > max)
                    {
                        max = regitervalue.bitnum;
                    }
                }

                this.bitnum = max + 1;
            }
        }

        public int BitNumber
        {
            get
            {
                return bitnum;
            }
            set
            {
                // The wrap is taken out of the owner's list first so that it cannot match itself.
                // Contains then uses Equals, which compares bit numbers, to look for another entry
                // that already has the new number. On a clash the old number is restored and the
                // wrap is appended to the end of the list. Otherwise it stays out of the owner's
                // list with the new number.
                bitvalues.DesignTimeBitValues.Remove(this);
                int temnum = bitnum;
                bitnum = value;
                if (bitvalues.DesignTimeBitValues.Contains(this))
                {
                    MessageBox.Show("Exist the same bit number " + value + " now");
                    bitnum = temnum;
                    bitvalues.DesignTimeBitValues.Add(this);
                }
                else
                {
                    bitnum = value;
                }
            }
        }

        public RegisterBitValue BitValue
        {
            get
            {
                return bitvalue;
            }
            set
            {
                bitvalue = value;
            }
        }

        public override string ToString()
        {
            return "Bit" + bitnum + " = " + bitvalue;
        }

        /// <summary>
        /// Two wraps with the same bit number count as equal even when their owners or values
        /// differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            RegisterBitValueWrap wrap = obj as RegisterBitValueWrap;
            if (wrap != null)
            {
                return wrap.bitnum == this.bitnum;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
