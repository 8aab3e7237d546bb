/*
 * Builds C text from the register values the macros chose, with the tag's special values laid over
 * them. It writes whole-register assignments or and/or updates, #define lines and single-bit
 * assignments. Every method looks registers and bits up through RegisterService, skips names it
 * can't find, and joins its lines with Join so that the tag's indentation continues.
 */
using System.Collections.Generic;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Writes the register-setting C statements from the register values the macros chose
    /// (RegisterService), the special values and the bits named in the tag. The first line
    /// stands where the tag stands; later lines get the tag's indentation.
    /// </summary>
    public class RegisterSetStrategy : IRegisterSetStrategy
    {
        private RegisterSetProviders providers;

        public RegisterSetStrategy(RegisterSetProviders providers)
        {
            this.providers = providers;
        }

        protected RegisterSetProviders Providers
        {
            get { return providers; }
        }

        /// <summary>
        /// "REG = 0x..U;" for the whole register. With bits named (contentonly) only those bits
        /// change: "REG &amp;= 0x..U;" clears the ones set to 0, "REG |= 0x..U;" sets the ones set to
        /// 1. OPMode chooses one of the forms.
        /// </summary>
        public StringBuilder GetRegisterSetText(string[] registerNames, RegisterCodePropertys codeproperty)
        {
            List<string> lines = new List<string>();
            foreach (string name in registerNames ?? new string[0])
            {
                RegisterInformation info = RegisterService.GetRegisterInformation(name, codeproperty.Project);
                // An unknown register name adds no line and raises no error.
                if (info == null)
                {
                    continue;
                }
                RegisterBitValueCollection values = GetValues(info, codeproperty);
                // Only the ContentOnly bits count when any are named; otherwise every operation
                // bit of the register counts.
                ICollection<int> bits = codeproperty.ContentOnly.Count > 0 ? codeproperty.ContentOnly : info.OperationBitNumbers;
                int setbits = 0;
                int clearbits = 0;
                // A bit with no value is neither set nor cleared. For example, values {0:1, 3:0,
                // 5:1} over all bits give setbits 0x21 and clearbits 0x08.
                foreach (int bit in bits)
                {
                    if (values.ContainsKey(bit))
                    {
                        if (values[bit] == RegisterBitValue.Value1)
                        {
                            setbits |= 1 << bit;
                        }
                        else
                        {
                            clearbits |= 1 << bit;
                        }
                    }
                }
                // max is the register's full bit mask, which bounds the written value and the &=
                // mask.
                long max = RegisterSetProviders.GetRegisterMaxValue(name, codeproperty.Project);
                // CustomOperationSymbol overrides the choice. Otherwise, named bits get both &=
                // and |=, and a whole register gets a plain =.
                OperationMode mode = codeproperty.CustomOperationSymbol ?? (codeproperty.ContentOnly.Count > 0 ? OperationMode.AndEqual | OperationMode.OrEqual : OperationMode.Equal);
                string symbol = GetSymbol(info, codeproperty);
                // Equal or ByValue wins over AndEqual and OrEqual when both are in the mode, and
                // only the single = line is written.
                if ((mode & (OperationMode.Equal | OperationMode.ByValue)) != 0)
                {
                    // Bits without a value keep the FixValue bits. For example, FixValue 0x80,
                    // clearbits 0x08, max 0xFF and setbits 0x21 give (0x80 & 0xF7 & 0xFF) | 0x21 =
                    // 0xA1.
                    int value = (info.FixValue & ~clearbits & (int)max) | setbits;
                    lines.Add(symbol + " = " + FormatValue(name, value, codeproperty) + ";");
                    continue;
                }
                // The mask keeps every bit of max except the ones to clear, so max 0xFF with
                // clearbits 0x08 gives "&= 0xF7U", and nothing is written when no bit is cleared.
                if ((mode & OperationMode.AndEqual) != 0 && clearbits != 0)
                {
                    lines.Add(symbol + " &= " + FormatValue(name, (int)(max & ~clearbits), codeproperty) + ";");
                }
                // When both lines are written, the &= line comes before the |= line.
                if ((mode & OperationMode.OrEqual) != 0 && setbits != 0)
                {
                    lines.Add(symbol + " |= " + FormatValue(name, setbits, codeproperty) + ";");
                }
            }
            return Join(lines, codeproperty);
        }

        /// <summary>
        /// "#define _0x.._REG_VALUE (0x..U)" for each register, or the name alone with DefineName.
        /// </summary>
        public StringBuilder GetRegisterDefineText(string[] registerNames, RegisterCodePropertys codeproperty)
        {
            List<string> lines = new List<string>();
            foreach (string name in registerNames ?? new string[0])
            {
                RegisterInformation info = RegisterService.GetRegisterInformation(name, codeproperty.Project);
                if (info == null)
                {
                    continue;
                }
                RegisterBitValueCollection values = GetValues(info, codeproperty);
                // The define starts from FixValue and applies every value held, including any not
                // in ContentOnly, without masking by max. For example, FixValue 0x80 with {7:0,
                // 1:1} gives 0x02.
                int value = info.FixValue;
                foreach (int bit in values.Keys)
                {
                    value = values[bit] == RegisterBitValue.Value1 ? value | (1 << bit) : value & ~(1 << bit);
                }
                string define = "_" + GetSymbol(info, codeproperty) + "_VALUE";
                // With OnlyDiplayDefineName only "_SYMBOL_VALUE" is written, so the tag inserts
                // the name in place of the definition.
                lines.Add(codeproperty.OnlyDiplayDefineName ? define : "#define " + define + " (" + FormatValue(name, value, codeproperty) + ")");
            }
            return Join(lines, codeproperty);
        }

        /// <summary>
        /// "BIT = 0U;" or "BIT = 1U;" for one bit, from BitValue or the macros' value of the bit.
        /// </summary>
        public StringBuilder GetRegisterBitSetText(string registerName, RegisterCodePropertys codeproperty)
        {
            List<string> lines = new List<string>();
            // The name is looked up as a bit, and a name that is not a bit gives empty text.
            RegisterBitInformation bitinfo = RegisterService.GetRegisterBitInformation(registerName, codeproperty.Project);
            if (bitinfo != null)
            {
                // The line uses the bit's own symbol, while its value is looked up by the owning
                // register's name and the bit number.
                AddBitLine(lines, bitinfo.Symbol, bitinfo.RegisterInformation.Name, bitinfo.BitNumber, codeproperty);
            }
            return Join(lines, codeproperty);
        }

        /// <summary>
        /// One "BIT = xU;" line for each interrupt bit of the register (INTP property: IF, MK, PR).
        /// </summary>
        public StringBuilder GetIntpRegisterBitSetText(string registerName, RegisterCodePropertys codeproperty)
        {
            List<string> lines = new List<string>();
            RegisterInformation info = RegisterService.GetRegisterInformation(registerName, codeproperty.Project);
            if (info != null)
            {
                foreach (string symbol in info.INTPToSymbolDictionary.Values)
                {
                    // An interrupt symbol that can't be resolved to a bit is skipped.
                    RegisterBitInformation bitinfo = RegisterService.GetRegisterBitInformation(symbol, codeproperty.Project);
                    if (bitinfo != null)
                    {
                        AddBitLine(lines, symbol, info.Name, bitinfo.BitNumber, codeproperty);
                    }
                }
            }
            return Join(lines, codeproperty);
        }

        private void AddBitLine(List<string> lines, string symbol, string registerName, int bitNumber, RegisterCodePropertys codeproperty)
        {
            // A RegisterBitValue in the tag forces the same value onto every line, including each
            // interrupt bit. Without one the macros' value is used, and a bit with no value writes
            // no line.
            RegisterBitValue? value = codeproperty.RegisterBitValue ?? RegisterService.GetRegisterBitValue(registerName, bitNumber, codeproperty.Project);
            if (value.HasValue)
            {
                lines.Add(symbol + " = " + (value.Value == RegisterBitValue.Value1 ? "1U" : "0U") + ";");
            }
        }

        /// <summary>
        /// The macros' values of the register with the tag's special values over them.
        /// </summary>
        private RegisterBitValueCollection GetValues(RegisterInformation info, RegisterCodePropertys codeproperty)
        {
            // SpecialValue entries overwrite the macros' values or add bits the macros left unset.
            RegisterBitValueCollection values = RegisterService.GetRegisterBitValues(info.Name, codeproperty.Project);
            foreach (int bit in codeproperty.SpecialValue.Keys)
            {
                values[bit] = codeproperty.SpecialValue[bit];
            }
            return values;
        }

        private string GetSymbol(RegisterInformation info, RegisterCodePropertys codeproperty)
        {
            // The custom symbol comes first, then the register's symbol, and last its name.
            if (!string.IsNullOrEmpty(codeproperty.CustomSymbol))
            {
                return codeproperty.CustomSymbol;
            }
            return string.IsNullOrEmpty(info.Symbol) ? info.Name : info.Symbol;
        }

        private string FormatValue(string name, int value, RegisterCodePropertys codeproperty)
        {
            // The digits come from the register's format string in invariant culture, framed by
            // "0x" and "U".
            return "0x" + value.ToString(RegisterSetProviders.GetRegisterFormatString(name, codeproperty.Project), CultureService.Service.InvariantCulture) + "U";
        }

        private StringBuilder Join(List<string> lines, RegisterCodePropertys codeproperty)
        {
            // Lines are joined by CRLF plus EmptyString. The first line is left without the prefix
            // because it stands where the tag is, and no lines give an empty builder.
            return new StringBuilder(string.Join("\r\n" + codeproperty.EmptyString, lines.ToArray()));
        }
    }
}
