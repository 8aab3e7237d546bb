/*
 * Serves as the property-grid model for one register in a register-bit text. The register holds
 * either a single whole-register BitValue (IsRegiterBit true) or a list of numbered bits.
 * ConvertFrom parses text through ResourceInfo.AnalyzeRegisterBits into a list of these objects,
 * and ConvertTo writes them back as text. The inherited descriptor shows only the half that
 * matches IsRegiterBit. Equality uses the register name alone, so editors treat two entries with
 * the same name as duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Instances start with the placeholder name and as a whole-register bit, so a newly added item
    /// shows DefaultName until it is renamed.
    /// </summary>
    internal class DesignTimeRegisterBitValues : CGPropertyDescriptor
    {
        /// <summary>
        /// RegisterBitValuesEditor looks for this text in the edited result to warn that an item
        /// was never renamed.
        /// </summary>
        public const string DefaultName = "EmptyRegisterName";
        private string name = DefaultName;
        private bool isregisterbit = true;
        private RegisterBitValue bitvalue;
        private List<RegisterBitValueWrap> designbitvalues;

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        [Description("寄存器名字")]
        [DisplayName("RegisterName")]
        public string RegisterName
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Description("是否是寄存器位")]
        public bool IsRegiterBit
        {
            get
            {
                return isregisterbit;
            }
            set
            {
                isregisterbit = value;
            }
        }


        [Category("CGResource")]
        [DefaultValue("")]
        [Description("寄存器位的值")]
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
      


        [Category("CGResource")]
        [DisplayName("BitValues")]
        [Editor(typeof(RegisterBitValueCollectionEditor), typeof(UITypeEditor))]
        public List<RegisterBitValueWrap> DesignTimeBitValues
        {
            // Created on first access, so callers can add to the list without checking for null.
            get
            {
                if (designbitvalues == null)
                {
                    designbitvalues = new List<RegisterBitValueWrap>();
                }
                return designbitvalues;
            }
            set
            {
                designbitvalues = value;
            }
        }

        /// <summary>
        /// Property grids and collection editors use this as the item caption.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        public static List<DesignTimeRegisterBitValues> ConvertFrom(RegisterSetCollection bitvalues)
        {
            List<DesignTimeRegisterBitValues> ret = new List<DesignTimeRegisterBitValues>();
            RegisterSetCollection temp = bitvalues as RegisterSetCollection;

            // Inside each register's inner collection, key -1 stands for a whole-register value
            // and any other key is a bit number. The flag is overwritten on each key, so the last
            // key visited decides IsRegiterBit.
            foreach (string name in temp.Keys)
            {
                DesignTimeRegisterBitValues dtrbits = new DesignTimeRegisterBitValues();
                dtrbits.RegisterName = name;
                foreach (int bitnum in temp[name].Keys)
                {
                    RegisterBitValueWrap wrap = new RegisterBitValueWrap();
                    // Passing false attaches the owner without assigning the next free bit number,
                    // because the number comes from the parsed key.
                    wrap.Initilize(dtrbits, false);
                    if (bitnum == -1)
                    {
                        dtrbits.IsRegiterBit = true;
                        dtrbits.BitValue = temp[name][bitnum];
                    }
                    else
                    {
                        dtrbits.IsRegiterBit = false;
                        wrap.BitNumber = bitnum;
                        wrap.BitValue = temp[name][bitnum];
                        dtrbits.DesignTimeBitValues.Add(wrap);
                    }
                }
                ret.Add(dtrbits);
            }
            return ret;
        }

        public static List<DesignTimeRegisterBitValues> ConvertFrom(string str)
        {
            return ConvertFrom(ResourceInfo.AnalyzeRegisterBits(str));
        }

        /// <summary>
        /// Produces text in the form Name=R1,bitvalue=1 | Name=R2,bit0=0,bit3=1. Each value is
        /// reduced to 0 or 1, and an int cast of anything other than zero writes 1. An empty
        /// collection yields an empty string.
        /// </summary>
        public static string ConvertTo(ICollection<DesignTimeRegisterBitValues> bitvalues)
        {
            string registerbit = string.Empty;

            foreach (DesignTimeRegisterBitValues item in bitvalues)
            {
                registerbit += "Name=" + item.RegisterName + ",";
                if (item.IsRegiterBit)
                {
                    registerbit += "bitvalue=" + ((int)item.BitValue == 0 ? 0 : 1) + ",";
                }
                else
                {
                    // In list mode an entry whose BitNumber is -1 is written as bitvalue, the same
                    // as a whole-register value.
                    if (item.DesignTimeBitValues.Count > 0)
                    {
                        foreach (RegisterBitValueWrap bitvalue in item.DesignTimeBitValues)
                        {
                            if (bitvalue.BitNumber == -1)
                            {
                                registerbit += "bitvalue=" + ((int)bitvalue.BitValue == 0 ? 0 : 1)+ ",";
                            }
                            else
                            {
                                registerbit += "bit" + bitvalue.BitNumber + "=" + ((int)bitvalue.BitValue == 0 ? 0 : 1)+ ",";
                            }
                        }
                    }
                }
                 // Removes the comma after the register's last field before the " | " separator is
                 // added.
                 if (registerbit.EndsWith(","))
                    {
                        registerbit = registerbit.Substring(0, registerbit.Length - 1);
                    }
                 registerbit += " | ";
            }
            // Removes the final separator, so one register produces no " | " at all.
            if (registerbit.EndsWith(" | "))
            {
                registerbit = registerbit.Substring(0, registerbit.Length - 3);
            }
            return registerbit;
        }

        /// <summary>
        /// Matching by name lets List.Contains in RegisterBitValuesEditor.SetItems detect two items
        /// that share a name, such as two unrenamed placeholders.
        /// </summary>
        public override bool Equals(object obj)
        {
            DesignTimeRegisterBitValues wrap = obj as DesignTimeRegisterBitValues;
            if (wrap != null)
            {
                return wrap.name == this.name;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
