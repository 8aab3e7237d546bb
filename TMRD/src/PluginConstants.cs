/*
 * Holds compile-time constants that describe the plugin assembly: a user-facing version text, a
 * product name and a description.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public static class PluginConstants
    {
        /// <summary>
        /// Because the error flag is true, any reference to this constant stops compilation.
        /// </summary>
        [Obsolete(" The key word which shows [Debug Build] clearly so as not to release Debug Build edition. ", true)]
        public const string KeywordDebugBuild = "[Debug Build] ";

        public const string AssemblyUserVersionText = "V1.01.02.03 [24 May 2018]";

        public const string AssemblyProduct = "CubeSuite+";

        public const string AssemblyProductDescrition = "Code Generator TimerRD";
    }
}
