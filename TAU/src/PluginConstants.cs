using System;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public static class PluginConstants
    {
        /// <summary>
        /// 使わないでお願いいたします
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// Version text that identifies this code generator build.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]"; // Define the value which shows assembly version to maek code generator


        /// <summary>
        /// Product name shown for this assembly.
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";

        /// <summary>
        /// The product description text keeps its spelling because callers refer to this constant
        /// name.
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator TAU";
    }
}
