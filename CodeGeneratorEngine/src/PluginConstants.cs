/*
 * Holds build description strings as const fields. C# copies const values into each assembly that
 * reads them, so a change shows only after those assemblies are rebuilt.
 */
using System;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine
{
    public static class PluginConstants
    {
        #region [=PluginConstant.VersionInfo]
        /// <summary>
        /// The error flag is true, so any use of KeywordDebugBuild fails to compile.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        public const string AssemblyUserVersionText = "V2.10.04.01 [17 May 2019]";
        public const string AssemblyProduct = "CubeSuite+";
        public const string AssemblyProductDescrition = "Code Generator CodeGeneratorEngine";
        #endregion
    }
}
