namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    #region using


    #endregion

    #region PUxx

    /// <summary>
    /// The PU pin setting service help to provider PUxx pin setting code.
    /// </summary>
    public class PinSetPUProvider : PinSetProviderBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PinSetPUProvider" /> class.
        /// </summary>
        /// <param name="providers">The providers.</param>
        public PinSetPUProvider(PinSetProviders providers) : base(providers)
        {
        }

        /// <summary>
        /// Gets the symbol help to define pinset item.
        /// </summary>
        /// <value>
        /// The symbol.
        /// </value>
        public override string Symbol
        {
            get { return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PUxx); }
        }

        /// <summary>
        /// The Channel and Destination Value combine check, if the channel and value combine is not correctly then return false.
        /// </summary>
        /// <param name="pinname">Name of the pin.</param>
        /// <param name="registerchannel">The register channel.</param>
        /// <param name="bitnum">The bit num.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="pinsetproperty">The current privew pinset property.</param>
        /// <returns>true if correctly.</returns>
        protected override bool IsRegisterChannelAndBitNumValid(
            string pinname,
            string registerchannel,
            int bitnum,
            CodePropertys codeproperty,
            PinSetPropertys pinsetproperty)
        {
            // Rebuilds the port pin name from register channel and bit, e.g. channel "0" and bit 3
            // give "P03". This is the same form that DefaultPinInfoConverter parses, so the
            // SupportPullUp flag it set is read here.
            PinInformation pininfo = PinService.GetPinInformation("P" + registerchannel + bitnum, codeproperty.Project);
            if (pininfo != null)
            {
                return pininfo.SupportPullUp;
            }

            // A bit with no known pin is treated as invalid, so no pull-up code is produced for
            // it.
            return false;
        }
    }

    #endregion
}
