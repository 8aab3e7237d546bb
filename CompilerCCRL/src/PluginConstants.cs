using System;
using System.Reflection;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers
{
    /// <summary>
    /// Constant values are compiled into every referencing assembly, so a change here takes effect
    /// only when those assemblies are rebuilt.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// calculate the assembly version
        /// </summary>
        public const string AssemblyUserVersionText = "V2.10.04.01 [17 May 2019]"; 

        /// <summary>
        /// AssemblyTitle
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";
        /// <summary>
        /// AssemblyDescription
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator CodeCCRL78";

        /// <summary>
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";
    }
}
