/*
 * Provides the file dialog filter string and keeps the recent projects list in preferences. The
 * static constructor subscribes to the load, file-change and preference-saving events. Every
 * loaded project or changed project file is then pushed to the front of RecentProjects. The list
 * is written back under ClassGuid each time preferences are saved. RecentProjects is read from
 * preferences on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class FileService
    {
        private const string filtersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/FileService/FileFilters";
        /// <summary>
        /// Key under which this service's data is stored in PreferenceService.
        /// </summary>
        private static Guid classGuid = new Guid("7ad72ff8-e805-48a9-9d09-c85479026c4e");
        private static RecentProjects recentProjects = null;


        public static string GetFileFilters(object caller)
        {
            // Filter strings from the add-in tree are appended in tree order with no separator, so
            // each entry must carry its own delimiters.
            List<string> filters = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore.AddinTree.BuildItems<string>(filtersPath, caller, false);
            StringBuilder returnvalue = new StringBuilder();
            foreach (string filter in filters)
            {
                returnvalue.Append(filter);
            }
            return returnvalue.ToString();
        }

        /// <summary>
        /// Does the same write as the PreferenceSaving handler, for callers that need to save
        /// explicitly.
        /// </summary>
        public static void SaveService()
        {
            SerializableData data = PreferenceService.GetPreference<SerializableData>(ClassGuid, new SerializableData());
            data.SetData<SerializableData>("RecentProjects", RecentProjects.GetMemo());
        }

        public static RecentProjects RecentProjects
        {
            get
            {
                if (recentProjects == null)
                {
                    // Loaded once from the "RecentProjects" memo. A missing memo gives an empty
                    // list.
                    recentProjects = RecentProjects.ReadFormMemo(PreferenceService.GetPreference<SerializableData>(ClassGuid, new SerializableData()).GetData<SerializableData>("RecentProjects", new SerializableData()));
                }
                return recentProjects;
            }
        }

        public static Guid ClassGuid
        {
            get { return classGuid; }
        }

        /// <summary>
        /// These subscriptions exist only after the first access to FileService. Projects loaded
        /// before then are not recorded.
        /// </summary>
        static FileService()
        {
            PreferenceService.PreferenceSaving += new EventHandler(PreferenceService_PreferenceSaving);
            ProjectService.ProjectLoaded += new EventHandler<ProjectEventArgs>(AddProjectToRecentProjects);
            ProjectService.ProjectFileChanged += new EventHandler<ProjectEventArgs>(AddProjectToRecentProjects);
        }

        private static void AddProjectToRecentProjects(object sender, ProjectEventArgs e)
        {
            ProjectDescriptor descriptor = ProjectDescriptorService.GetProjectDescriptor(e.Project);
            if (descriptor != null)
                RecentProjects.Add(Path.Combine(e.Project.Path, e.Project.FileName + descriptor.FileExtension));
        }

        private static void PreferenceService_PreferenceSaving(object sender, EventArgs e)
        {
            // Replaces the stored memo with the current list just before preferences are saved.
            PreferenceService.GetPreference<SerializableData>(ClassGuid, new SerializableData()).SetData<SerializableData>("RecentProjects", RecentProjects.GetMemo());
        }
    }
}
