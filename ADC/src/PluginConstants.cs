using System;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	/// <summary>
    /// Defines the PluginConstants class.
    /// </summary>
    public static class PluginConstants
	{
		/// <summary>
        /// The string of the keyword which shows [Debug Build] clearly so as not to release Debug Build edition. 
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
		public const string KeywordDebugBuild = "[Debug Build] ";
		
		/// <summary>
        /// The string of assembly version
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";
		
		/// <summary>
        /// The string of  assembly product name   
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";
		
		/// <summary>
        /// The string of assembly product description  
        /// </summary>
		public const string AssemblyProductDescrition = "Code Generator AD";
	}
}
