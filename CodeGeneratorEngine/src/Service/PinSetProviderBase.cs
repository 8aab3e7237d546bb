/*
 * Turns pin names into the register bits they need for one register symbol. For each pin, the
 * value comes first from the shared PinSetProviders and then from the pin's pin-set data, and the
 * providers also give the register channel and bit number. Pins with no value, no channel or bit,
 * or a channel and bit the checks refuse are skipped. The rest are grouped under one RegisterName
 * per channel. IsValid runs the same pass and only counts the registers it produced.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Base of the pin-set providers. For each pin it finds the register of its symbol
    /// ("puxx" with channel "1" is PU1) and the bit, and the value the pin needs there.
    /// </summary>
    public abstract class PinSetProviderBase : IPinSetTextProvider
    {
        /// <summary>
        /// These are the shared providers: every lookup and check below asks them first, passing
        /// this provider so they can tell the symbols apart.
        /// </summary>
        private PinSetProviders providers;

        protected PinSetProviderBase(PinSetProviders providers)
        {
            this.providers = providers;
        }

        public abstract string Symbol { get; }

        /// <summary>
        /// The value from the providers, else the pin-set data's value under Symbol ("0" or "1").
        /// </summary>
        protected virtual RegisterBitValue? GetSupposeRegisterBitValue(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            // The providers' answer wins. The pin-set data is read only when the providers give
            // nothing and pin-set data exists for the pin, and any text other than "0" or "1"
            // leaves the result null.
            RegisterBitValue? value = this.providers.GetSupposeRegisterBitValue(pinname, codeproperty, pinsetproperty, this);
            if (!value.HasValue && pinsetproperty != null)
            {
                string text = pinsetproperty.GetProperty(this.Symbol, string.Empty).Trim();
                if (text == "0")
                {
                    value = RegisterBitValue.Value0;
                }
                else if (text == "1")
                {
                    value = RegisterBitValue.Value1;
                }
            }
            return value;
        }

        protected virtual bool IsRegisterChannelAndBitNumValid(string pinname, string registerchannel, int bitnum, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            // A null answer from the providers counts as valid, so only an explicit false rejects
            // a channel and bit.
            return this.providers.IsRegisterChannelAndBitNumValid(registerchannel, bitnum, this, codeproperty, pinsetproperty) ?? true;
        }

        public virtual bool IsValid(string[] pinnames, CodePropertys codeproperty, PinSetPropertys[] pinsetpropertys)
        {
            // The whole text is built just to test it, so the result is true when at least one pin
            // produced a register bit.
            return this.GetPinSetText(pinnames, codeproperty, pinsetpropertys).Count > 0;
        }

        public virtual PinSetTextResult GetPinSetText(string[] pinnames, CodePropertys codeproperty, PinSetPropertys[] pinsetpropertys)
        {
            PinSetTextResult result = new PinSetTextResult();
            // The trailing "xx" is cut off ignoring case and the rest is upper-cased: "PUxx"
            // becomes "PU" and "pxx" becomes "P", while a symbol without "xx" is only upper-cased.
            string symbol = this.Symbol.EndsWith("xx", StringComparison.OrdinalIgnoreCase) ? this.Symbol.Substring(0, this.Symbol.Length - 2) : this.Symbol;
            symbol = symbol.ToUpperInvariant();
            for (int i = 0; i < pinnames.Length; i++)
            {
                // A pin with no matching entry, because the array is null or shorter than
                // pinnames, is handled with null pin-set data.
                PinSetPropertys pinsetproperty = pinsetpropertys != null && i < pinsetpropertys.Length ? pinsetpropertys[i] : null;
                string channel;
                int bitnum;
                RegisterBitValue? value = this.GetSupposeRegisterBitValue(pinnames[i], codeproperty, pinsetproperty);
                // The checks short-circuit, so channel and bitnum are read only after
                // GetRegisterChannelAndBitNum has returned true.
                if (!value.HasValue
                    || !this.providers.GetRegisterChannelAndBitNum(pinnames[i], codeproperty, pinsetproperty, this, out channel, out bitnum)
                    || !this.IsRegisterChannelAndBitNumValid(pinnames[i], channel, bitnum, codeproperty, pinsetproperty))
                {
                    continue;
                }

                // An equal key already in the result is reused.
                RegisterName name = new RegisterName(symbol, channel);
                // The loop finds an equal key already in the result and reuses that same object,
                // so pins on one channel share a single entry.
                foreach (RegisterName key in result.Keys)
                {
                    if (key.Equals(name))
                    {
                        name = key;
                        break;
                    }
                }
                if (!result.ContainsKey(name))
                {
                    result.Add(name, new BitValueCollection());
                }
                // Each pin adds its own one-element list. For example, with Symbol "PUxx", two
                // pins on channel "1" at bits 0 and 1 with value 1 give one key, PU and "1",
                // holding two lists.
                result[name].Add(new List<BitValue> { new BitValue(bitnum, value.Value) });
            }
            return result;
        }
    }
}
