/*
 * Holds one control's code-generation strings for the property grid and turns the two register-bit
 * strings into parsed RegisterSetCollection values on demand. The register-bit setters raise a
 * change flag only when the text actually differs. The RegisterBits and UncheckedRegisterBits
 * getters call AnalyzeRegisterBits when that flag is set, or when nothing is cached yet and the
 * string is non-empty. The expandable converter and the blank ToString let the grid show the
 * object as a row of sub-properties.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.ComponentModel;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// ResourceInfoConverter derives from ExpandableObjectConverter, so the grid lists each public
    /// property as a child row.
    /// </summary>
    [TypeConverter(typeof(ResourceInfoConverter))]
    public class ResourceInfo
    {
        /// <summary>
        /// Every string starts as empty rather than null, so the getters return null only if a
        /// setter stores null.
        /// </summary>
        string settingname = string.Empty;
        string pin = string.Empty;
        string intinfo = string.Empty;
        string fun = string.Empty;
        string tag = string.Empty;
        string regbitstr = string.Empty;
        string uncheckregbitstr = string.Empty;

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SettingName
        {
            get { return settingname; }
            set
            {
                settingname = value;
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Pin
        {
            get { return pin; }
            set
            {
                pin = value;
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Int
        {
            get { return intinfo; }
            set
            {
                intinfo = value;
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Fun
        {
            get { return fun; }
            set
            {
                fun = value;
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Tag
        {
            get { return tag; }
            set
            {
                tag = value;
            }
        }

        /// <summary>
        /// Register bits string 'Name=Name1, bit0=0/1, ...|Name=Register1, bit0=0/1, ...'.
        /// </summary>
        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string RegisterBitsString
        {
            get { return regbitstr; }
            set
            {
                // Comparing first means that assigning the same text again leaves the cached
                // RegisterBits in place.
                if (regbitstr != value)
                {
                    regbitstr = value;
                    valuechanged = true;
                }
            }
        }

        /// <summary>
        /// Unchecked Register bits string 'Name=Name1, bit0=0/1, ...|Name=Register1, bit0=0/1, ...'.
        /// </summary>
        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UncheckedRegisterBitsString
        {
            get { return uncheckregbitstr; }
            set
            {
                if (uncheckregbitstr != value)
                {
                    uncheckregbitstr = value;
                    uncheckedvaluechanged = true;
                }
            }
        }

        bool uncheckedvaluechanged = false;
        RegisterSetCollection uncheckedregbits = null;
        public RegisterSetCollection UncheckedRegisterBits
        {
            get
            {

                // With no cache and an empty string this returns null without parsing. A cached
                // null from bad input is retried on the next read while the string is non-empty.
                if ((uncheckedregbits == null && !string.IsNullOrEmpty(uncheckregbitstr)) || uncheckedvaluechanged)
                {
                    uncheckedregbits = AnalyzeRegisterBits(uncheckregbitstr);
                }
                return uncheckedregbits;
            }
        }

        bool valuechanged = false;
        RegisterSetCollection regbits = null;
        public RegisterSetCollection RegisterBits
        {
            get
            {

                // Uses the same rule as UncheckedRegisterBits, driven by regbitstr and
                // valuechanged.
                if ((regbits == null && !string.IsNullOrEmpty(regbitstr)) || valuechanged)
                {
                    regbits = AnalyzeRegisterBits(regbitstr);
                }
                return regbits;
            }
        }

        /// <summary>
        /// An empty string leaves the collapsed grid row blank, because the converter displays the
        /// object through ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Parses "|"-separated register groups, each of the form
        /// "Name=&lt;reg&gt;,bit&lt;n&gt;=&lt;0|1&gt;,...". Example:
        /// "Name=R1,bit0=1,bit3=0|Name=R2,bitvalue=1" gives R1 with {0: One, 3: Zeor} and R2 with
        /// {-1: One}, because the "bitvalue" form leaves the index at -1.
        /// </summary>
        internal static RegisterSetCollection AnalyzeRegisterBits(string str)
        {
            RegisterSetCollection result = new RegisterSetCollection();
            foreach (string bits in StringOperation.Split(str, "|"))
            {
                string[] strs = StringOperation.Split(bits, ",");
                if (strs.Length >= 1)
                {
                    string name = string.Empty;
                    string[] strregname = StringOperation.Split(strs[0], "=");
                    if (2 == strregname.Length &&
                        "Name".Equals(strregname[0], StringComparison.OrdinalIgnoreCase))
                    {
                        name = strregname[1];
                    }
                    else
                    {
                        // Returns null for the whole parse if any group fails to start with a
                        // Name=<reg> piece, with "Name" matched case-insensitively.
                        return null;
                    }
                    RegisterBitValueCollection bit = new RegisterBitValueCollection();
                    for (int i = 1; i < strs.Length; i++)
                    {
                        string[] strbit = StringOperation.Split(strs[i], "=");
                        // Pieces that are not of the form bitX=Y, where X is non-empty, are
                        // skipped without error.
                        if (2 == strbit.Length && strbit[0].Length > 3 && strbit[0].StartsWith("bit", StringComparison.OrdinalIgnoreCase))
                        {
                            int bitindex = -1;
                            int bitvalue = -1;
                            // The suffix must be the exact text "value" or an integer, and the
                            // value must be 0 or 1; anything else, such as "bit2=5", returns null
                            // for the whole parse.
                            if ((("value".Equals(strbit[0].Substring(3)) || int.TryParse(strbit[0].Substring(3), out bitindex))
                                && int.TryParse(strbit[1], out bitvalue) && (0 == bitvalue || 1 == bitvalue)))
                            {
                                name = strregname[1];
                                // If a bit index repeats within a group, the last value wins.
                                if (!bit.ContainsKey(bitindex))
                                {
                                    bit.Add(bitindex, (0 == bitvalue ? RegisterBitValue.Zeor : RegisterBitValue.One));
                                }
                                else
                                {
                                    bit[bitindex] = (0 == bitvalue ? RegisterBitValue.Zeor : RegisterBitValue.One);
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                    // If a register name repeats, the first group is kept and the later one is
                    // dropped after a message box names it.
                    if (!result.ContainsKey(name))
                    {
                        result.Add(name, bit);
                    }
                    else
                    {
                        MessageBox.Show("Already exist register " + name);
                    }
                }
            }
            return result;
        }
    }
}
