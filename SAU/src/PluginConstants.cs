namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;

    /// <summary>
    /// Plugin module environment constents may used on all my codes.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// The assembly version defined on AssemblyInfo.cs for reference by all codes.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";

        /// <summary>
        /// The product name asserted by AssemblyInfo for reference by all codes.
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";

        /// <summary>
        /// The component description asserted by AssemblyInfo for reference by all codes.
        /// </summary>
        public const string AssemblyProductDescrition = @"Code Generator SAU";
    }
}
