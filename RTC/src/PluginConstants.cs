/*
 * Holds the plugin assembly's version text, product name and description as compile-time
 * constants; being const, their values are copied into any assembly that uses them when it
 * compiles.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Consts for Plugin/Assembly information
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// Debug Buildかどうかを識別するためのキーワード
        /// これを識別して、Debug Buildをリリースしないようにしている。
        /// </summary>
        [System.Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";
        /// <summary>
        /// Version number and build date sit together in one display string, not as separate
        /// values.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";
        public const string AssemblyProduct = "CubeSuite+";
        public const string AssemblyProductDescrition = "Code Generator RTC";
    }
}
