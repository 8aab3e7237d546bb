namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Constants for Plugin module
    /// </summary>
    public static class PluginConstants
    {
        /// <summary> The key word which shows [Debug Build] clearly so as not to release Debug Build edition. </summary>
        [System.Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";
        // V1.01.02.03 [24 May 2018]
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";
        /// <summary>
        /// Name of the host development suite this plug-in runs inside, kept apart from the
        /// plug-in's own description.
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";
        /// <summary>
        /// Short text naming this plug-in as the watchdog-timer code generator.
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator WDT";
    }
}
