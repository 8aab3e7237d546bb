/*
 * Keeps one options SerializableData per open project in a static map. OptionsInitializer fills it
 * on open from the project data stored under ClassGuid, OptionsSaver writes it back under the same
 * key, and OptionsCloser removes the entry on close. The static constructor also subscribes to
 * ProjectService.ProjectFileChanged so the "GenerateFolder" option is rewritten whenever a project
 * file changes.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 选项服务。
    /// </summary>
    public static class OptionsService
    {
        /// <summary>
        /// Keyed by project instance; an entry exists only between project initialization and
        /// close.
        /// </summary>
        private static Dictionary<IProject, SerializableData> projectOptionMap;

        private static Guid guid;

        public const string KeyWord_FitCompatibilityMode = "FitCompatibilityMode";

        #region structure method
        static OptionsService()
        {
            projectOptionMap = new Dictionary<IProject, SerializableData>();
            guid = new Guid("B2F404BC-B927-426A-A492-76C7C09FD006");
            ProjectService.ProjectFileChanged += new EventHandler<ProjectEventArgs>(ProjectService_ProjectFileChanged);
        }

        #endregion

        #region public method

        /// <summary>
        /// Overwrites any existing entry, so a second call for the same project keeps only the
        /// newer options object.
        /// </summary>
        public static void SetProjectOptionMap(IProject project, SerializableData options)
        {
            if (projectOptionMap.ContainsKey(project))
            {
                projectOptionMap[project] = options;
                return;
            }
            projectOptionMap.Add(project, options);
        }

        /// <summary>
        /// Removing a project that has no entry does nothing.
        /// </summary>
        public static void RemoveProjectOptionMap(IProject project)
        {
            if (projectOptionMap.ContainsKey(project))
            {
                projectOptionMap.Remove(project);
            }
        }

        /// <summary>
        /// Returns null for a project that was never initialized or has already been closed.
        /// </summary>
        public static SerializableData GetOptions(IProject project)
        {
            if (projectOptionMap.ContainsKey(project))
            {
                return projectOptionMap[project];
            }
            return null;
        }

        public static Guid ClassGuid
        {
            get { return guid; }
        }

        #endregion

        #region 内部静态public字段

        private static void ProjectService_ProjectFileChanged(object sender, ProjectEventArgs e)
        {
            // Writes into the live options object, so the change raises that object's DataChanged
            // and is saved with the project by OptionsSaver.
            OptionsService.GetOptions(e.Project).SetData("GenerateFolder", FileUtility.GetRelativePath(e.Project.Path, e.Project.Path));
        }
        #endregion
    }
}
