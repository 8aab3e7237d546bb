/*
 * Static entry point for the project lifecycle: loading, saving, closing, saving preferences and
 * renaming the project file, plus relaying item-level notifications. Loading from disk validates
 * the file and its platform, project-kind and compiler descriptors, builds the project and
 * attaches optional IDE preference data. It then runs the shared load sequence. Load, save and
 * close each send progress 10, raise the before event, send 30, do the work, send 70, raise the
 * after event, send 100, and end with a progress message that has no percentage. Events run
 * synchronously on the caller's thread, so a throwing handler stops the remaining steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class ProjectService
    {
        /// <summary>
        /// Project-level events; their raisers below pass the project itself as the sender.
        /// </summary>
        public static event EventHandler<ProjectEventArgs> ProjectLoading;
        public static event EventHandler<ProjectEventArgs> ProjectLoaded;
        public static event EventHandler<ProjectEventArgs> ProjectClosing;
        public static event EventHandler<ProjectEventArgs> ProjectClosed;
        public static event EventHandler<ProjectEventArgs> ProjectSaving;
        public static event EventHandler<ProjectEventArgs> ProjectSaved;
        public static event EventHandler<ProjectEventArgs> ProjectPreferenceSaving;
        public static event EventHandler<ProjectEventArgs> ProjectPreferenceSaved;
        public static event EventHandler<ProjectEventArgs> ProjectFileChanging;
        public static event EventHandler<ProjectEventArgs> ProjectFileChanged;

        /// <summary>
        /// Item-level events; their raisers pass a null sender, so handlers must take the project
        /// and item from ProjectItemEventArgs.
        /// </summary>
        public static event EventHandler<ProjectItemEventArgs> ProjectItemAdded;
        public static event EventHandler<ProjectItemEventArgs> ProjectItemRemoved;
        public static event EventHandler<ProjectItemEventArgs> ProjectItemUpdated;
        public static event EventHandler<ProjectItemEventArgs> ProjectPinViewUpdated;
        public static event EventHandler<ProjectItemEventArgs> ProjectItemActived;

        /// <summary>
        /// Loads a project from a file path. Each recognised failure is reported to the message
        /// service as an error notice and then rethrown to the caller.
        /// </summary>
        public static void LoadProject(string projectFile)
        {
            // A missing file is reported and thrown here, outside the try block, so the catch
            // clauses below do not report it a second time.
            if (File.Exists(projectFile) == false)
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(ErrorMessageService.GetErrorId("ProjectFileDestroyed"), ResourceService.GetString("Applilet_Dialogs_Error_Title"), ErrorMessageService.GetErrorMessage("ProjectFileDestroyed"), CoreMessageLevel.Error));
                throw new ProjectDatedestroyException("This file is not CodeGenerator project file.");
            }
            try
            {
                // The directory becomes the project path and the file name without its extension
                // becomes the project name. For example, C:\Work\Demo.prj gives the path C:\Work
                // and the name Demo.
                LoadProject(new StreamReader(projectFile), Path.GetDirectoryName(projectFile), Path.GetFileNameWithoutExtension(projectFile));
            }
            catch (ProjectDatedestroyException)
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(ErrorMessageService.GetErrorId("ProjectFileDestroyed"), ResourceService.GetString("Applilet_Dialogs_Error_Title"), ErrorMessageService.GetErrorMessage("ProjectFileDestroyed"), CoreMessageLevel.Error));
                throw;
            }
            catch (PlatformNotSupportedException)
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(ErrorMessageService.GetErrorId("TargetNotSupport"), ResourceService.GetString("Applilet_Dialogs_Error_Title"), ErrorMessageService.GetErrorMessage("TargetNotSupport"), CoreMessageLevel.Error));
                throw;
            }
            catch (ProjectNotSupportedException)
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(ErrorMessageService.GetErrorId("ProjectNotSupport"), ResourceService.GetString("Applilet_Dialogs_Error_Title"), ErrorMessageService.GetErrorMessage("ProjectNotSupport"), CoreMessageLevel.Error));
                throw;
            }
            catch (CompilerNotSupportedException)
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(ErrorMessageService.GetErrorId("CompilerNotSupport"), ResourceService.GetString("Applilet_Dialogs_Error_Title"), ErrorMessageService.GetErrorMessage("CompilerNotSupport"), CoreMessageLevel.Error));
                throw;
            }
        }

        /// <summary>
        /// Validates the parsed data in a fixed order: platform, then project kind, then compiler,
        /// because each later check needs the earlier descriptors. The first failure throws before
        /// any project is created.
        /// </summary>
        public static void LoadProject(System.IO.StreamReader reader, string path, string fileName)
        {
            //Load file
            var data = ProjectFileLoaders.Load(reader);
            // An empty result from the loader is treated as a damaged or foreign file.
            if (data.Keys.Count() == 0)
            {
                throw new ProjectDatedestroyException("This file is not CodeGenerator project file.");
            }


            //Load target platform info
            var platformData = data.GetData<SerializableData>(PlatformService.ClassGuid);
            PlatformDescriptor platformDescriptor = null;
            // Missing platform data counts as damage, while data naming an unknown platform is
            // reported as unsupported.
            if (platformData == null)
            {
                throw new ProjectDatedestroyException("Not include platform type information.");
            }
            platformDescriptor = PlatformService.GetPlatformDescriptor(platformData);
            if (platformDescriptor == null)
            {
                throw new PlatformNotSupportedException("Platform xxx is not supported");
            }


            //Load project kind info
            var projectDescriptorData = data.GetData<SerializableData>(ProjectDescriptorService.ClassGuid);
            ProjectDescriptor projectDescriptor = null;
            if (projectDescriptorData == null)
            {
                throw new ProjectDatedestroyException("Not include project type information.");
            }
            projectDescriptor = ProjectDescriptorService.GetProjectDescriptor(projectDescriptorData);
            // The project kind must be known and also accepted by the platform; failing either
            // check throws ProjectNotSupportedException.
            if (projectDescriptor == null || !platformDescriptor.IsSupportProject(projectDescriptor))
            {
                throw new ProjectNotSupportedException("Project xxx is not supported");
            }

            //Load compiler kind info
            var compilerDescriptorData = data.GetData<SerializableData>(CompilerService.ClassGuid);
            CompilerDescriptor compilerDescriptor = null;
            if (compilerDescriptorData == null)
            {
                throw new ProjectDatedestroyException("Not include compiler type information.");
            }
            compilerDescriptor = CompilerService.GetCompilerDescriptor(compilerDescriptorData);
            // Compiler support is checked against the platform and the project kind together, so a
            // compiler can be valid for one project kind and rejected for another.
            if (compilerDescriptor == null || !platformDescriptor.IsSupportCompiler(projectDescriptor, compilerDescriptor))
            {
                throw new CompilerNotSupportedException("Project xxx is not supported");
            }


            //Create project
            var settings = new ProjectCreateSetting { ProjectPath = path, ProjectFileName = fileName, PlatformDescriptor = platformDescriptor, CompilerDescriptor = compilerDescriptor, ProjectDescriptor = projectDescriptor };
            // The project is built from the three validated descriptors, and the raw loaded data
            // is attached before the shared load sequence runs.
            var project = projectDescriptor.CreateProject(settings);
            project.ProjectData = data;
            //Load IDE private information...
            var idePrefFile = GetPreferenceFile(path, fileName);
            // The preference file lives in the application configuration folder, not next to the
            // project. When that file is absent, ProjectPreference keeps whatever the project was
            // created with.
            if (File.Exists(idePrefFile))
            {
                var idePrefData = ProjectFileLoaders.Load(idePrefFile);
                project.ProjectPreference = idePrefData;
            }
            // Exceptions raised from here on are caught by the path overload only if they are of
            // the four caught types.
            LoadProject(project);
        }

        /// <summary>
        /// The shared load sequence also accepts a project built in memory. ProjectLoading handlers
        /// run before ProjectInitializers, so ProjectLoaded handlers see the initialized project.
        /// </summary>
        public static void LoadProject(IProject project)
        {
            //Send progress message
            var progressMessage = new CoreMessagePieceProgress("Loading", "Loading project", 10, null, CoreMessageProgressType.Moderate);
            // Progress reports 10, 30, 70 and 100 percent around the two events and the
            // initializer.
            MessageService.Service.SendMessagePiece(progressMessage);

            //Notify loading
            OnProjectLoading(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Loading", "Loading project", 30, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Initialize project
            ProjectInitializers.InitializeProject(project);

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Loading", "Loading project", 70, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Notify loaded
            OnProjectLoaded(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Loading", "Loading project", 100, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
            progressMessage = new CoreMessagePieceProgress("Loading", "Loading project", null, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
        }

        public static void SaveProject(IProject project)
        {
            //Send progress message
            var progressMessage = new CoreMessagePieceProgress("Saving", "Saving project", 10, null, CoreMessageProgressType.Moderate);
            // Same progress and event order as loading: ProjectSaving handlers run before
            // ProjectSavers writes the project, and ProjectSaved handlers run after it.
            MessageService.Service.SendMessagePiece(progressMessage);
            //Notify saving
            OnProjectSaving(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Saving", "Saving project", 30, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Save project
            ProjectSavers.SaveProject(project);

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Saving", "Saving project", 70, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Notify saved
            OnProjectSaved(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Saving", "Saving project", 100, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
            progressMessage = new CoreMessagePieceProgress("Saving", "Saving project", null, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
        }

        public static void CloseProject(IProject project)
        {
            //Send progress message
            var progressMessage = new CoreMessagePieceProgress("Closing", "Closing project", 10, null, CoreMessageProgressType.Moderate);
            // ProjectClosing handlers run while the project is still open; ProjectClosed handlers
            // run after ProjectClosers has closed it.
            MessageService.Service.SendMessagePiece(progressMessage);

            //Notify closing
            OnProjectClosing(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Closing", "Closing project", 30, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Close project
            ProjectClosers.CloseProject(project);

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Closing", "Closing project", 70, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);

            //Notify closed
            OnProjectClosed(project, new ProjectEventArgs(project));

            //Send progress message
            progressMessage = new CoreMessagePieceProgress("Closing", "Closing project", 100, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
            progressMessage = new CoreMessagePieceProgress("Closing", "Closing project", null, null, CoreMessageProgressType.Moderate);
            MessageService.Service.SendMessagePiece(progressMessage);
        }

        /// <summary>
        /// Saves only the preference data between the PreferenceSaving and PreferenceSaved events,
        /// and sends no progress messages.
        /// </summary>
        public static void SaveProjectPreference(IProject project)
        {
            //Notify saving
            OnProjectPreferenceSaving(project, new ProjectEventArgs(project));

            //Save preference
            ProjectPreferenceSavers.SaveProjectPreference(project);

            //Notify saved
            OnProjectPreferenceSaved(project, new ProjectEventArgs(project));
        }

        /// <summary>
        /// ProjectFileChanging handlers see the old Path and FileName; ProjectFileChanged handlers
        /// see the new ones.
        /// </summary>
        public static void ChangeProjectFile(IProject project, string fileName)
        {
            //Notify file changing
            OnProjectFileChanging(project, new ProjectEventArgs(project));
            // As in loading, the extension is dropped: C:\New\Demo2.prj gives the Path C:\New and
            // the FileName Demo2.
            project.Path = Path.GetDirectoryName(fileName);
            project.FileName = Path.GetFileNameWithoutExtension(fileName);
            //Notify file changed
            OnProjectFileChanged(project, new ProjectEventArgs(project));
        }

        /// <summary>
        /// This method and the four below do not change the project tree themselves; each only
        /// raises the matching item event with both the project and the item.
        /// </summary>
        public static void AddProjectItem(IProject project, IProjectItem projectItem)
        {
            OnProjectItemAdded(null, new ProjectItemEventArgs(project, projectItem));
        }

        public static void RemoveProjectItem(IProject project, IProjectItem projectItem)
        {
            OnProjectItemRemoved(null, new ProjectItemEventArgs(project, projectItem));
        }

        public static void UpdateProjectItem(IProject project, IProjectItem projectItem)
        {
            OnProjectItemUpdated(null, new ProjectItemEventArgs(project, projectItem));
        }

        public static void UpdateProjectPinView(IProject project, IProjectItem projectItem)
        {
            OnProjectPinViewUpdated(null, new ProjectItemEventArgs(project, projectItem));
        }

        public static void ActiveProjectItem(IProject project, IProjectItem projectItem)
        {
            OnProjectItemActived(null, new ProjectItemEventArgs(project, projectItem));
        }

        /// <summary>
        /// Maps a project location to a preference file name inside the Preference folder under the
        /// configured ApplicationConfigePath.
        /// </summary>
        public static string GetPreferenceFile(string path, string fileName)
        {
            var idePath = Path.Combine(PreferenceService.GetPreference<string>("ApplicationConfigePath"), "Preference");
            // The folder is created as a side effect, even when the caller only checks whether a
            // preference file exists.
            if (Directory.Exists(idePath) == false)
            {
                Directory.CreateDirectory(idePath);
            }
            var projectfile = Path.Combine(path, fileName);
            // The combined path is lowercased with the invariant culture before hashing, so
            // C:\Work\Demo and c:\work\DEMO map to the same file. The hash is written as lowercase
            // hexadecimal followed by .xml.
            return Path.Combine(idePath, projectfile.ToLower(CultureService.Service.InvariantCulture).GetHashCode().ToString("x",CultureService.Service.InvariantCulture) + ".xml");
        }

        /// <summary>
        /// Each raiser checks for subscribers first, because invoking an event with no handlers
        /// would throw a NullReferenceException. Handlers run in subscription order on the calling
        /// thread.
        /// </summary>
        private static void OnProjectLoading(object sender, ProjectEventArgs args)
        {
            if (ProjectLoading != null)
            {
                ProjectLoading(sender, args);
            }
        }

        private static void OnProjectLoaded(object sender, ProjectEventArgs args)
        {
            if (ProjectLoaded != null)
            {
                ProjectLoaded(sender, args);
            }
        }

        private static void OnProjectClosing(object sender, ProjectEventArgs args)
        {
            if (ProjectClosing != null)
            {
                ProjectClosing(sender, args);
            }
        }

        private static void OnProjectClosed(object sender, ProjectEventArgs args)
        {
            if (ProjectClosed != null)
            {
                ProjectClosed(sender, args);
            }
        }

        private static void OnProjectSaving(object sender, ProjectEventArgs args)
        {
            if (ProjectSaving != null)
            {
                ProjectSaving(sender, args);
            }
        }

        private static void OnProjectSaved(object sender, ProjectEventArgs args)
        {
            if (ProjectSaved != null)
            {
                ProjectSaved(sender, args);
            }
        }

        private static void OnProjectPreferenceSaving(object sender, ProjectEventArgs args)
        {
            if (ProjectPreferenceSaving != null)
            {
                ProjectPreferenceSaving(sender, args);
            }
        }

        private static void OnProjectPreferenceSaved(object sender, ProjectEventArgs args)
        {
            if (ProjectPreferenceSaved != null)
            {
                ProjectPreferenceSaved(sender, args);
            }
        }

        private static void OnProjectFileChanging(object sender, ProjectEventArgs args)
        {
            if (ProjectFileChanging != null)
            {
                ProjectFileChanging(sender, args);
            }
        }

        private static void OnProjectFileChanged(object sender, ProjectEventArgs args)
        {
            if (ProjectFileChanged != null)
            {
                ProjectFileChanged(sender, args);
            }
        }

        private static void OnProjectItemAdded(object sender, ProjectItemEventArgs args)
        {
            if (ProjectItemAdded != null)
            {
                ProjectItemAdded(sender, args);
            }
        }

        private static void OnProjectItemRemoved(object sender, ProjectItemEventArgs args)
        {
            if (ProjectItemRemoved != null)
            {
                ProjectItemRemoved(sender, args);
            }
        }

        private static void OnProjectItemUpdated(object sender, ProjectItemEventArgs args)
        {
            if (ProjectItemUpdated != null)
            {
                ProjectItemUpdated(sender, args);
            }
        }

        private static void OnProjectPinViewUpdated(object sender, ProjectItemEventArgs args)
        {
            if (ProjectPinViewUpdated != null)
            {
                ProjectPinViewUpdated(sender, args);
            }
        }

        private static void OnProjectItemActived(object sender, ProjectItemEventArgs args)
        {
            if (ProjectItemActived != null)
            {
                ProjectItemActived(sender, args);
            }
        }
    }
}
