/*
 * Keeps, per project, which API style descriptor is selected and announces changes to it. The
 * available styles are built from the add-in tree under a fixed path. The current choice lives in
 * a static dictionary keyed by project and stays in memory until RemoveProjectApiStyleMap drops
 * the entry. SetApiStyle is the notifying path: it raises ApiStyleChanging, stores the choice,
 * then raises ApiStyleChanged. SetProjectApiStyleMap on its own changes the map without raising
 * any event.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Event data passed to both API style events. It only carries the project and the style being
    /// set, so a ApiStyleChanging handler has no member through which to cancel the change.
    /// </summary>
    public class ApiStyleEventArgs : EventArgs
    {
        private IProject project;
        private ApiStyleDescriptor apiStyle;

        public ApiStyleEventArgs(IProject project, ApiStyleDescriptor apiStyle)
        {
            this.project = project;
            this.apiStyle = apiStyle;
        }

        /// <summary>
        /// Get the api style information which is relate to this event.
        /// </summary>
        public ApiStyleDescriptor ApiStyle
        {
            get { return apiStyle; }
        }

        /// <summary>
        /// Get the project information which is relate to this event.
        /// </summary>
        public IProject Project
        {
            get { return project; }
        }
    }

    public static class ApiStyleService
    {
        private const string apiStylePath = "/CaltaTor/TorroVio/CodeGenerator/Devices/APIStyle";
        /// <summary>
        /// Shared by all callers. A project without an entry reads back as null from GetApiStyle.
        /// </summary>
        private static Dictionary<IProject, ApiStyleDescriptor> projectApiStyleMap = new Dictionary<IProject, ApiStyleDescriptor>();

        private static Guid classGuid = new Guid("1fe64a12-1f68-4500-8ab1-12d4c291c2f2");
        static ApiStyleService()
        {
        }

        public static List<ApiStyleDescriptor> GetSupportedApiStyles(IProject project)
        {
            // Descriptors are built from the add-in nodes registered under apiStylePath, with the
            // project passed as context.
            return AddinTree.BuildItems<ApiStyleDescriptor>(apiStylePath, project, false);
        }

        /// <summary>
        /// Just set the mapping relationship between project and apistyle
        /// </summary>
        /// <param name="project"></param>
        /// <param name="apiStyle"></param>
        public static void SetProjectApiStyleMap(IProject project, ApiStyleDescriptor apiStyle)
        {
            // An existing entry is overwritten instead of added, so calling this twice for one
            // project keeps only the latest style and does not fail on a duplicate key.
            if (projectApiStyleMap.ContainsKey(project))
            {
                projectApiStyleMap[project] = apiStyle;
            }
            else
            {
                projectApiStyleMap.Add(project, apiStyle);
            }
        }

        /// <summary>
        /// Remove the mapping relationship between project and apistyle
        /// </summary>
        /// <param name="project"></param>
        public static void RemoveProjectApiStyleMap(IProject project)
        {
            // Removing a project that has no entry does nothing.
            if (projectApiStyleMap.ContainsKey(project))
            {
                projectApiStyleMap.Remove(project);
            }
        }

        public static event EventHandler<ApiStyleEventArgs> ApiStyleChanging;
        public static event EventHandler<ApiStyleEventArgs> ApiStyleChanged;

        private static void OnApiStyleChanging(object sender, ApiStyleEventArgs args)
        {
            if (ApiStyleChanging != null)
            {
                ApiStyleChanging(sender, args);
            }
        }

        private static void OnApiStyleChanged(object sender, ApiStyleEventArgs args)
        {
            if (ApiStyleChanged != null)
            {
                ApiStyleChanged(sender, args);
            }
        }

        public static ApiStyleDescriptor GetApiStyle(IProject project)
        {
            if (projectApiStyleMap.ContainsKey(project))
            {
                return projectApiStyleMap[project];
            }
            return null;
        }

        public static void SetApiStyle(IProject project, ApiStyleDescriptor apiStyle)
        {
            // The order matters. Changing handlers still see the old value through GetApiStyle,
            // and Changed handlers see the new one. Each event gets its own args object, and the
            // project is passed as sender.
            OnApiStyleChanging(project, new ApiStyleEventArgs(project, apiStyle));
            SetProjectApiStyleMap(project, apiStyle);
            OnApiStyleChanged(project, new ApiStyleEventArgs(project, apiStyle));
        }

        public static Guid ClassGuid
        {
            get { return classGuid; }
        }
    }
}
