#region Using
using System.Runtime.CompilerServices;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Compilers
{
	/// -----------------------------------------------------------------------------------------------
	/// \class				PluginConstants
	/// \brief				プラグイン共通定数
	/// \details	各プラグインの共通定数はこのクラスに宣言した。
	/// -----------------------------------------------------------------------------------------------
	public static class PluginConstants
	{
		/// -----------------------------------------------------------------------------------------------		
		/// \brief			[Debug Build] : Key of Debug Build
		/// -----------------------------------------------------------------------------------------------
		[System.Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
		public const string KeywordDebugBuild = "[Debug Build] ";

		/// -----------------------------------------------------------------------------------------------
		/// \brief			Version : Version of AP4
		/// -----------------------------------------------------------------------------------------------
		public const string AssemblyUserVersionText = "V2.10.04.01 [17 May 2019]";

		/// -----------------------------------------------------------------------------------------------
		///  \brief 			AssemblyProduct : Name of product
		/// -----------------------------------------------------------------------------------------------
		public const string AssemblyProduct = "AP4";

		/// -----------------------------------------------------------------------------------------------
		///  \brief 			AssemblyProductDescrition : Description of product
		/// -----------------------------------------------------------------------------------------------
		public const string AssemblyProductDescrition = AssemblyProduct + " CCRLAdapter";
	}
}
