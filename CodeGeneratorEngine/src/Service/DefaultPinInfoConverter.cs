namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    #region using

    using System.Collections.Generic;

    #endregion
    /// <summary>
    /// The default convert of PinInforamtion form project.
    /// This class read the standard PinInfo data and provide all pinset provider no-repeate  information
    /// </summary>
    public class DefaultPinInfoConverter : IPinInfoConverter
    {
        /// <summary>
        /// One checker per register family; each decides a single capability flag of a pin from
        /// whether its register bit exists.
        /// </summary>
        private List<IPinInfoConvertorRegisterPart> convertors = new List<IPinInfoConvertorRegisterPart>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultPinInfoConverter"/> class.
        /// </summary>
        public DefaultPinInfoConverter()
        {
            // Each part writes only its own flag on PinInformation, so the order of these three
            // does not change the result.
            this.convertors.Add(new PUPinInfoConvertorRegisterPart());
            this.convertors.Add(new PIMPinInfoConvertorRegisterPart());
            this.convertors.Add(new POMPinInfoConvertorRegisterPart());
       }

        /// <summary>
        /// Convert the project pin information to pinset-convert information.
        /// </summary>
        /// <param name="pininfos">The project pin information.</param>
        /// <param name="project">The project.</param>
        public void ConvertInfo(ICollection<PinInformation> pininfos, IProject project)
        {
            // If the project has no register information at all, no pin flag is written, not even
            // reset to false.
            if (RegisterService.GetRegisterInformationCollection(project).Count > 0)
            {
                foreach (PinInformation info in pininfos)
                {
                    // Every mutex function name of the pin is tried. Each part writes true or
                    // false every time, so the last name that parses as a port pin decides the
                    // flags.
                    foreach (string pinname in info.AllMutexFunctions)
                    {
                        string portpagechannel = string.Empty;
                        int portistemchannel = -1;
                        // Names that are not of the form "P" plus at least two digits are skipped
                        // and leave the flags untouched.
                        if (this.GetPortPinInfo(pinname, out portpagechannel, out portistemchannel))
                        {
                            foreach (IPinInfoConvertorRegisterPart registerpart in this.convertors)
                            {
                                registerpart.ConvertInfo(portpagechannel, portistemchannel, info, project);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Get the converter information from a Pin Name.
        /// </summary>
        /// <param name="pinname">The port pin name.</param>
        /// <param name="portpagechannel">The port pin information port page channel.</param>
        /// <param name="portitemchannel">The port pin information port item channel.</param>
        /// <returns>
        /// if has information then return true else return false.
        /// </returns>
        protected virtual bool GetPortPinInfo(string pinname, out string portpagechannel, out int portitemchannel)
        {
            // Reset the outputs so that a false return always leaves "" and -1.
            portpagechannel = string.Empty;
            portitemchannel = -1;
            string convert = string.Empty;
            if (this.GetPortPinInfo(pinname, out portpagechannel, out convert))
            {
                // The string overload only splits the name. This step turns the last digit into
                // the item number the register parts expect.
                if (int.TryParse(convert, out portitemchannel))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get the converter information from a Pin Name.
        /// </summary>
        /// <param name="pin">The pin like "P03".</param>
        /// <param name="portpagechannel">The port pin information port page channel.</param>
        /// <param name="portitemchannel">The port pin information port item channel.</param>
        /// <returns>
        /// if has information then return true else return false.
        /// </returns>
        protected virtual bool GetPortPinInfo(string pin, out string portpagechannel, out string portitemchannel)
        {
            portpagechannel = string.Empty;
            portitemchannel = string.Empty;
            // Example: "P03" gives page "03" minus its last digit, i.e. "0", and item "3". "P123"
            // gives page "12" and item "3". "P3" and "PA1" are rejected, and "p03" is accepted
            // because the prefix check ignores case.
            if (pin.StartsWith("P", System.StringComparison.OrdinalIgnoreCase))
            {
                string port = pin.Substring(1);
                int intvalue = -1;
                // At least two digits are needed so both the page and the item part are non-empty.
                if (int.TryParse(port, out intvalue) && port.Length >= 2)
                {
                    portpagechannel = port.Substring(0, port.Length - 1);
                    portitemchannel = port.Substring(port.Length - 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Convert Pin with PU.
        /// </summary>
        public class PUPinInfoConvertorRegisterPart : IPinInfoConvertorRegisterPart
        {
            /// <summary>
            /// Converts the information.
            /// </summary>
            /// <param name="ppc">The page channel of pin.</param>
            /// <param name="ppi">The item channel of pin.</param>
            /// <param name="info">The current privew pin information.</param>
            /// <param name="project">The current project.</param>
            public void ConvertInfo(string ppc, int ppi, PinInformation info, IProject project)
            {
                // For page "0" and item 3 this probes bit "PU03". A missing bit clears the flag,
                // so an earlier true never survives.
                if (RegisterService.ContainRegisterBit("PU" + ppc + ppi, project))
                {
                    info.SupportPullUp = true;
                    return;
                }

                info.SupportPullUp = false;
            }
        }

        /// <summary>
        /// Convert Pin with PIM
        /// </summary>
        public class PIMPinInfoConvertorRegisterPart : IPinInfoConvertorRegisterPart
        {
            /// <summary>
            /// Converts the information.
            /// </summary>
            /// <param name="ppc">The page channel of pin.</param>
            /// <param name="ppi">The item channel of pin.</param>
            /// <param name="info">The current privew pin information.</param>
            /// <param name="project">The current project.</param>
            public void ConvertInfo(string ppc, int ppi, PinInformation info, IProject project)
            {
                // Same pattern as PU: for page "0" and item 3 the bit is "PIM03". Its presence
                // marks the pin as supporting the TTL input buffer.
                if (RegisterService.ContainRegisterBit("PIM" + ppc + ppi, project))
                {
                    info.SupportTtlBuffer = true;
                    return;
                }

                info.SupportTtlBuffer = false;
            }
        }

        /// <summary>
        /// Convert Pin with POM
        /// </summary>
        public class POMPinInfoConvertorRegisterPart : IPinInfoConvertorRegisterPart
        {
            /// <summary>
            /// Converts the information.
            /// </summary>
            /// <param name="ppc">The page channel of pin.</param>
            /// <param name="ppi">The item channel of pin.</param>
            /// <param name="info">The current privew pin information.</param>
            /// <param name="project">The current project.</param>
            public void ConvertInfo(string ppc, int ppi, PinInformation info, IProject project)
            {
                // For page "0" and item 3 the bit is "POM03". Its presence marks N-channel
                // open-drain support.
                if (RegisterService.ContainRegisterBit("POM" + ppc + ppi, project))
                {
                    info.SupportNchannelOpenDrain = true;
                    return;
                }

                info.SupportNchannelOpenDrain = false;
            }
        }

        /// <summary>
        /// Contract for one register family: set exactly one capability flag on info from the page
        /// and item channel.
        /// </summary>
        internal interface IPinInfoConvertorRegisterPart
        {
            /// <summary>
            /// Converts the specified Port Page Channel and Port Item Channel.
            /// </summary>
            /// <param name="ppc">The page channel of pin.</param>
            /// <param name="ppi">The item channel of pin.</param>
            /// <param name="info">The current privew pin information.</param>
            /// <param name="project">The current project.</param>
            void ConvertInfo(string ppc, int ppi, PinInformation info, IProject project);
        }
    }
}
