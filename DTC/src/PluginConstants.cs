namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    /// <summary>
    /// Constant.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// The key word which shows [Debug Build] clearly so as not to release Debug Build edition.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        /// <summary>
        /// Sets version of Product.
        /// </summary>
        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";

        /// <summary>
        /// Product name for display to user.
        /// </summary>
        public const string AssemblyProduct = "CubeSuite+";

        /// <summary>
        /// Product description for code header comment.
        /// </summary>
        public const string AssemblyProductDescrition = "Code Generator DTC";
    }
}
