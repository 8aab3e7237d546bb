/*
 * Register-family providers. Each one supplies the keyword symbol of its register and overrides
 * base hooks that give a pin's suggested bit value or decide whether a register channel and bit
 * pair exists. Each provider passes the shared PinSetProviders collection to the base class.
 * Validity checks rebuild a port pin name as "P" + channel + bit and ask PinService for that pin's
 * capabilities. Most suggested-value overrides defer to the base result first and fill in only
 * when it is null.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Pin Registers Port Mode(PMxx)
    /// </summary>
    public class PinSetPMProvider : PinSetProviderBase
    {
        public PinSetPMProvider(PinSetProviders providers)
            : base(providers)
        {

        }

        public override string Symbol
        {
            get
            {
                // The symbol text is looked up from the PMxx enum value through Propertys, giving
                // this provider its register keyword.
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMxx);
            }
        }

        protected override RegisterBitValue? GetSupposeRegisterBitValue(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            // A value from the base class takes priority; the pin's direction is consulted only
            // when the base returned null.
            RegisterBitValue? result = base.GetSupposeRegisterBitValue(pinname, codeproperty, pinsetproperty);
            if (!result.HasValue)
            {
                // Only pins whose name maps to bidirectional IO get a value. Pins with a fixed
                // direction keep null.
                PinInformation pininfo = PinService.GetPinInformation(pinname, codeproperty.Project);
                // Bit value 1:Input mode
                // Bit value 0:Output mode
                if (pininfo != null && pininfo.GetPinIOFromPinName(pinname) == PinIO.IO)
                {
                    // GetPinState is dereferenced without a null check, so an IO-capable pin needs
                    // a state here. Input gives Value1, output gives Value0, and any other
                    // direction leaves null.
                    PinIO pinio = PinService.GetPinState(pinname, codeproperty.Project).PinInOut;
                    if (pinio == PinIO.I)
                    {
                        result = RegisterBitValue.Value1;
                    }
                    else if (pinio == PinIO.O)
                    {
                        result = RegisterBitValue.Value0;
                    }
                }
            }


            return result;
        }

        protected override bool IsRegisterChannelAndBitNumValid(string pinname, string registerchannel, int bitnum, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            // For example, channel "1" and bit 2 become "P12". The pair is valid only when that
            // pin exists and is IO-capable.
            string tpinname = "P" + registerchannel + bitnum;
            PinInformation pininfo = PinService.GetPinInformation(tpinname, codeproperty.Project);
            if (pininfo != null && pininfo.GetPinIOFromPinName(tpinname) == PinIO.IO)
            {
                return true;
            }

            return false;
        }

    }

    /// <summary>
    /// Pin Registers Port Mode Control(PMCxx)
    /// </summary>
    public class PinSetPMCProvider : PinSetProviderBase
    {
        public PinSetPMCProvider(PinSetProviders providers)
            : base(providers)
        {

        }

        public override string Symbol
        {
            get
            {
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMCxx);
            }
        }



        protected override RegisterBitValue? GetSupposeRegisterBitValue(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            // As in the PM provider, the base result wins when it is set.
            RegisterBitValue? result = base.GetSupposeRegisterBitValue(pinname, codeproperty, pinsetproperty);
            if (!result.HasValue)
            {
                // A pin with no analog function keeps null. For example, pin name "ANI3" gives
                // Value1, while "P20" whose first analog alternate is "ANI3" gives Value0.
                string anopin = GetAnalogPin(pinname, codeproperty.Project);
                if (!string.IsNullOrEmpty(anopin))
                {
                    if (anopin == pinname)
                    {
                        result = RegisterBitValue.Value1;
                    }
                    else
                    {
                        result = RegisterBitValue.Value0;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Returns the first mutex function of the pin, in list order, starting with ANI, ANO,
        /// IVCMP or IVREF, ignoring case. Returns an empty string when the pin is unknown or has
        /// none.
        /// </summary>
        protected virtual string GetAnalogPin(string pinname, IProject project)
        {

            PinInformation pininfo = PinService.GetPinInformation(pinname, project);

            if (pininfo != null)
            {
                foreach (string pin in pininfo.AllMutexFunctions)
                {
                    if (pin.StartsWith("ANI", StringComparison.OrdinalIgnoreCase))
                    {
                        return pin;
                    }
                    else if (pin.StartsWith("ANO", StringComparison.OrdinalIgnoreCase))
                    {
                        return pin;
                    }
                    else if (pin.StartsWith("IVCMP", StringComparison.OrdinalIgnoreCase))
                    {
                        return pin;
                    }
                    else if (pin.StartsWith("IVREF", StringComparison.OrdinalIgnoreCase))
                    {
                        return pin;
                    }

                }

            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Pin Registers Pull-up Resistor Option(PIMxx)
    /// </summary>
    public class PinSetPIMProvider : PinSetProviderBase
    {
        public PinSetPIMProvider(PinSetProviders providers)
            : base(providers)
        {

        }

        public override string Symbol
        {
            get
            {
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PIMxx);
            }
        }



        protected override bool IsRegisterChannelAndBitNumValid(string pinname, string registerchannel, int bitnum, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {


            // The pair is valid only when the pin exists and reports TTL buffer support.
            PinInformation info = PinService.GetPinInformation("P" + registerchannel + bitnum, codeproperty.Project);
            return info != null ? info.SupportTtlBuffer : false;
        }


    }

    /// <summary>
    /// Pin Registers Port Output Mode(POMxx)
    /// </summary>
    public class PinSetPOMProvider : PinSetProviderBase
    {
        public PinSetPOMProvider(PinSetProviders providers)
            : base(providers)
        {

        }

        public override string Symbol
        {
            get
            {
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.POMxx);
            }
        }



        protected override bool IsRegisterChannelAndBitNumValid(string pinname, string registerchannel, int bitnum, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {


            // The pair is valid only when the pin exists and supports N-channel open drain.
            PinInformation info = PinService.GetPinInformation("P" + registerchannel + bitnum, codeproperty.Project);
            return info != null ? info.SupportNchannelOpenDrain : false;
        }


    }

    /// <summary>
    /// Pin Function Select Register for Segment Control(PFSEGxx)
    /// </summary>
    public class PinSetPFSEGProvider : PinSetProviderBase
    {
        public PinSetPFSEGProvider(PinSetProviders providers)
            : base(providers)
        {

        }

        public override string Symbol
        {
            get
            {
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PFSEGxx);
            }
        }

        /// <summary>
        /// The base hook and pin data are bypassed; only the name prefix decides. "SEG12" gives
        /// Value1 and any other name gives Value0, so this never returns null.
        /// </summary>
        protected override RegisterBitValue? GetSupposeRegisterBitValue(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {
            if (pinname.StartsWith("SEG", StringComparison.OrdinalIgnoreCase))
                return RegisterBitValue.Value1;

            return RegisterBitValue.Value0;
        }
    }

}
