/*
 * Holds the new-project dialog's remembered choices in one lazily created instance: the last
 * category, platform, project and compiler, plus up to five recent project locations with the
 * newest first. On first access, Instance reads its state from PreferenceService under a fixed
 * Guid. The static constructor subscribes to PreferenceSaving so that the same instance is written
 * back through GetMemo. SetMemo and GetMemo convert between the object and SerializableData;
 * descriptors are stored as their own memos and resolved again through their services.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    class NewProjectDialogPreference : IMemoCapable
    {
        int maxNumberOfPlace;
        List<string> projectPlaceList;
        PlatformCategory activeCategory;
        PlatformDescriptor activePlatform;
        ProjectDescriptor activeProject;
        CompilerDescriptor activeCompiler;
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        static NewProjectDialogPreference instance;
        static Guid classGuid;

        static NewProjectDialogPreference()
        {
            classGuid = new Guid("8E200D8A-0086-4eb4-8836-7396CB5B019A");

            // Subscribed once, when the type is first used, so every preference save writes this
            // dialog's state.
            PreferenceService.PreferenceSaving += new EventHandler(PreferenceService_PreferenceSaving);
        }

        public static NewProjectDialogPreference Instance
        {
            get
            {
                if (instance == null)
                {
                    // When nothing has been stored, an empty SerializableData is passed, which
                    // gives an empty recent list and whatever the lookup services return for empty
                    // memos.
                    instance = ReadFormMemo(PreferenceService.GetPreference(ClassGuid, new SerializableData()));
                }
                return instance;
            }
        }

        public static Guid ClassGuid
        {
            get
            {
                return classGuid;
            }
        }

        private static void PreferenceService_PreferenceSaving(object sender, EventArgs e)
        {
            // If no caller has touched Instance before a save, reading it here loads the stored
            // preference and writes it straight back.
            PreferenceService.SetPreference(ClassGuid, Instance.GetMemo());
        }

        public static NewProjectDialogPreference ReadFormMemo(SerializableData memo)
        {
            NewProjectDialogPreference newProjectDialogPreference = new NewProjectDialogPreference();
            newProjectDialogPreference.SetMemo(memo);
            return newProjectDialogPreference;
        }

        private NewProjectDialogPreference()
        {
            // At most five recent places are kept.
            maxNumberOfPlace = 5;
            projectPlaceList = new List<string>();
        }

        /// <summary>
        /// Moves or adds a place to the front. For example, [a,b,c,d,e] plus "C" removes "c" with a
        /// case-insensitive match, leaving four entries, then gives [C,a,b,d,e]. Plus "f" it drops
        /// "e" and gives [f,a,b,c,d]. The change event can fire twice: once for the removal and
        /// once for the insert.
        /// </summary>
        public void AddRecentProjectPlace(string projectPlace)
        {
            RemoveRecentProjectPlace(projectPlace);
            if (projectPlaceList.Count == maxNumberOfPlace)
            {
                projectPlaceList.RemoveAt(maxNumberOfPlace - 1);
            }
            projectPlaceList.Insert(0, projectPlace);
            OnRecentProjectPlaceChanged();
        }

        public void RemoveRecentProjectPlace(string projectPlace)
        {
            int i = 0;
            // Only the first case-insensitive match is removed, and the method returns right after
            // RemoveAt, so the enumeration never continues over the changed list.
            foreach (string project in projectPlaceList)
            {
                if (project.Equals(projectPlace, StringComparison.OrdinalIgnoreCase))
                {
                    projectPlaceList.RemoveAt(i);
                    OnRecentProjectPlaceChanged();
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// Returns the live list, so changes made through it bypass the RecentProjectPlaceChanged
        /// event.
        /// </summary>
        public List<string> RencetProjectPlaces
        {
            get
            {
                return projectPlaceList;
            }
        }

        public PlatformCategory ActiveCategory
        {
            get
            {
                return activeCategory;
            }
            set
            {
                activeCategory = value;
            }
        }

        public PlatformDescriptor ActivePlatform
        {
            get
            {
                return activePlatform;
            }
            set
            {
                activePlatform = value;
            }
        }

        public ProjectDescriptor ActiveProject
        {
            get
            {
                return activeProject;
            }
            set
            {
                activeProject = value;
            }
        }

        public CompilerDescriptor ActiveCompiler
        {
            get
            {
                return activeCompiler;
            }
            set
            {
                activeCompiler = value;
            }
        }

        public event EventHandler RecentProjectPlaceChanged;

        private void OnRecentProjectPlaceChanged()
        {
            if (RecentProjectPlaceChanged != null)
            {
                RecentProjectPlaceChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Null selections are left out of the memo. Recent places go into a nested memo under keys
        /// Project0, Project1 and so on, in list order, with the index formatted in the invariant
        /// culture.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            if (activeCategory != null)
            {
                memo.SetData("ActiveCategory", activeCategory.GetMemo());
            }
            if (activePlatform != null)
            {
                memo.SetData("ActivePlatform", activePlatform.GetMemo());
            }
            if (activeProject != null)
            {
                memo.SetData("ActiveProject", activeProject.GetMemo());
            }
            if (activeCompiler != null)
            {
                memo.SetData("ActiveCompiler", activeCompiler.GetMemo());
            }
            SerializableData recentPlace = new SerializableData();
            for (int i = 0; i < projectPlaceList.Count; i++)
            {
                recentPlace.SetData("Project" + i.ToString(CultureService.Service.InvariantCulture), projectPlaceList[i]);
            }
            memo.SetData("RecentProjectPlace", recentPlace);
            return memo;
        }

        public void SetMemo(SerializableData memo)
        {
            // A missing key hands an empty memo to the service lookup, so the result for an absent
            // selection depends on that service.
            activeCategory = PlatformService.GetPlatformCategory(memo.GetData("ActiveCategory", new SerializableData()));
            activePlatform = PlatformService.GetPlatformDescriptor(memo.GetData("ActivePlatform", new SerializableData()));
            activeProject = ProjectDescriptorService.GetProjectDescriptor(memo.GetData("ActiveProject", new SerializableData()));
            activeCompiler = CompilerService.GetCompilerDescriptor(memo.GetData("ActiveCompiler", new SerializableData()));

            SerializableData recentPlace = memo.GetData("RecentProjectPlace", new SerializableData());
            // Entries are appended in the order of recentPlace.Keys and the list is not cleared
            // first; ReadFormMemo always calls this on a fresh instance.
            foreach (string key in recentPlace.Keys)
            {
                projectPlaceList.Add(recentPlace.GetData(key, string.Empty));
            }
        }
    }
}
