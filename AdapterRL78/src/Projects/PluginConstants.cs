using System;
using System.Reflection;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Projects
{
    /// <summary>
    /// Const values are copied into calling assemblies at compile time, so changing one needs those
    /// callers rebuilt. KeywordDebugBuild is marked obsolete as an error, so any reference to it
    /// fails to compile.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// AssemblyUserVersionText
        /// </summary>
        public const string AssemblyUserVersionText = @"V2.10.04.01 [17 May 2019]";

        /// <summary>
        /// AssemblyProduct
        /// </summary>
        public const string AssemblyProduct = @"AP4";

        /// <summary>
        /// AssemblyProductDescrition
        /// </summary>
        public const string AssemblyProductDescrition = @"AP4 ProjectRL78Adapter";
    }
}
