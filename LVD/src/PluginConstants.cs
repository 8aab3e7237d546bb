/*
 * Holds compile-time string constants for the plugin's version text, product name and description,
 * plus a marker string that no code can use.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public static class PluginConstants
    {
        /// <summary>
        /// Passing true makes any reference to this constant a compile error rather than a warning.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// Const values are copied into referencing assemblies at build time, so changing one
        /// requires rebuilding them.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";

        public const string AssemblyProduct = "CubeSuite+";

        public const string AssemblyProductDescrition = "Code Generator LVD";
    }
}
