/*
 * Static entry point for pin usage per category: it keeps one PinServiceExStorage per project and
 * forwards in-use reads and writes to it. Storages are created on first access, filled from
 * project data by PinInitializer and dropped by PinInfoCloser when the project closes. ClassGuid
 * is the key under which that data lives in the project.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 端子服务
    /// </summary>
    public static class PinServiceEx
    {
        #region GetSet

        /// <summary>
        /// 从端子使用情况字典中查找端子及播入的名称(值)
        /// </summary>
        /// <param name="pinName">端子名称</param>
        /// <param name="category"></param>
        /// <param name="used"></param>
        /// <param name="containermacro"></param>
        /// <param name="project"></param>
        public static void SetPinInuse(PinUseCategory category, string pinName, bool used, string containermacro, IProject project)
        {
            // For PinUseCategory.CodeGenerator the store throws NotSupportedException; only
            // PinView and Fit accept writes.
            PinServiceEx.GetPinInfoEx(project).SetPinInuse(category, pinName, used, containermacro, project);
        }

        /// <summary>
        /// 从端子使用情况字典中查找端子及播入的名称(值)
        /// </summary>
        /// <param name="pinName">端子名称</param>
        /// <param name="category"></param>
        /// <param name="project"></param>
        public static bool GetPinInuse(PinUseCategory category, string pinName, IProject project)
        {
            // CodeGenerator reads are answered from PinService; PinView and Fit answer false for a
            // pin that was never set.
            return PinServiceEx.GetPinInfoEx(project).GetPinInuse(category, pinName, project);
        }
        #endregion

        /// <summary>
        /// 获取端子存储
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        internal static PinServiceExStorage GetPinInfoEx(IProject project)
        {
            // Create on miss, so any caller, even a read, registers a storage for an unknown
            // project.
            if (!pinStorages.ContainsKey(project))
            {
                pinStorages.Add(project, new PinServiceExStorage());
            }
            return pinStorages[project];
        }

        /// <summary>
        /// Removing a project without a storage is a no-op.
        /// </summary>
        internal static void RemovePinInfoEx(IProject project)
        {
            if (!pinStorages.ContainsKey(project))
            {
                return;
            }

            pinStorages.Remove(project);
        }

        public static Guid ClassGuid
        {
            get
            {
                return pinServiceExClassGuid;
            }
        }

        private static Guid pinServiceExClassGuid = new Guid("44ED803D-DDED-43F6-8C70-BCC670F78D1B");

        /// <summary>
        /// Shared by all callers for the process lifetime; entries leave only through
        /// RemovePinInfoEx.
        /// </summary>
        private static Dictionary<IProject, PinServiceExStorage> pinStorages = new Dictionary<IProject, PinServiceExStorage>();
    }
}
