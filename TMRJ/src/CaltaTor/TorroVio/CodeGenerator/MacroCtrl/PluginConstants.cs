using System;

namespace CaltaTor.TorroVio.CodeGenerator.MacroCtrl
{
	/// <summary>
	///  Some constants, such as the version of plugin, the name of resource file and so forth
	///  You may modify the values of these contants as you need.
	/// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// The key word which shows Debug Build clearly so as not 
        /// to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// The version number shows on the about dialog.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";

        /// <summary>
        /// State the target environment
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";

        /// <summary>
        /// State the plugin function
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator TimerRJ";
    }
}
