namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Plug-in constant value set.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// This keyword should be deleted when Release Build edition is generated.
        /// </summary>
        [System.Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// User Version of Assembly.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";
        /// <summary>
        /// The AssemblyProduct name.
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";
        /// <summary>
        /// The AssemblyProduct description.
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator DevRL78G1F";
    }
}
