/*
 * Switches, restores and saves named workbench layouts ("ambiences") when the workbench layout
 * implements IAmbienceConfige. Default layouts come from ambience descriptors that are built once
 * from the add-in tree. A changed layout is kept as a memo inside a preference tree keyed by
 * ClassGuid, stored on the current project when one is open and in the global preferences
 * otherwise. That tree also holds "ActiveAmbience", whose fallback is "Edit" with a project and
 * "Start" without. Initialize must run for project loads to restore a layout, and SaveAmbience
 * writes the live layout back under the active name.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using CodeGeneratorEngine.AddinTreeCore;
    using CodeGeneratorEngine.Service;
    using Applilet.AppliletGui;
    
    using Applilet.Service;

    public static class AmbienceManager
    {
        /// <summary>
        /// The items at this add-in tree path are built into AmbienceDescriptor objects.
        /// </summary>
        private const string ambienceCreatorPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Ambiences/AmbienceCreators";

        /// <summary>
        /// Identifies this class's entry in both the project preferences and the global
        /// preferences.
        /// </summary>
        private static Guid guid;

        private static List<AmbienceDescriptor> ambienceDescriptors;

        static AmbienceManager()
        {
            guid = new Guid("39e12af4-c8c1-4e8f-9dd1-02bb64344db6");
        }

        public static event EventHandler<AmbienceEventArgs> AmbienceChanging;

        public static event EventHandler<AmbienceEventArgs> AmbienceChanged;

        /// <summary>
        /// The list is built on first access and cached, so later changes to the add-in tree are
        /// not picked up.
        /// </summary>
        public static List<AmbienceDescriptor> AmbienceDescriptors
        {
            get
            {
                if(ambienceDescriptors == null)
                {
                    ambienceDescriptors = AddinTree.BuildItems<AmbienceDescriptor>(ambienceCreatorPath, CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton, false);
                }
                return ambienceDescriptors;
            }
        }

        public static Guid ClassGuid
        {
            get
            {
                return guid;
            }
        }

        public static void Initialize()
        {
            // Without this subscription, opening a project leaves the current layout in place.
            ProjectService.ProjectLoaded += ProjectService_ProjectLoaded;
        }
        
        /// <summary>
        /// Returns a new default layout from the first descriptor whose Name equals ambienceName
        /// exactly (case-sensitive), or null when no descriptor matches.
        /// </summary>
        public static AmbienceInformation GetAmbienceInformation(string ambienceName)
        {
            AmbienceInformation result = null;
            foreach(AmbienceDescriptor ambienceDescriptor in AmbienceDescriptors)
            {
                if(ambienceDescriptor.Name == ambienceName)
                {
                    return ambienceDescriptor.AmbienceCreator.CreateAmbinence();
                }
            }
            return result;
        }
        
        public static void AddAmbienceInformation(string ambienceName, AmbienceInformation ambienceInfo)
        {
        }

        public static void RemoveAmbienceInformation(string ambienceName)
        {
        }

        /// <summary>
        /// The order matters: Changing carries the previously active name, then the target layout
        /// is loaded, then ActiveAmbience is updated and Changed carries the new name. For example,
        /// switching from a stored "Edit" to "Debug" raises Changing("Edit") and then
        /// Changed("Debug").
        /// </summary>
        public static void ChangeAmbinece(string ambienceName)
        {
            IAmbienceConfige ambienxActiveForm = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.WorkBenchLayout as IAmbienceConfige;
            // There is no layout to configure, so nothing changes and no events are raised.
            if(ambienxActiveForm == null)
            {
                return;
            }
            // The two branches differ only in where the preferences live, the default active name,
            // and the event sender (the project or null).
            if(ProjectServiceAdapter.CurrentProject != null)
            {
                
                SerializableData classMemo = ProjectServiceAdapter.CurrentProject.GetPreference(ClassGuid, new SerializableData());
                string ambienceFormString = classMemo.GetData<string>("ActiveAmbience", "Edit");
                OnAmbienceChanging(ProjectServiceAdapter.CurrentProject, new AmbienceEventArgs(ambienceFormString));
                SerializableData ambienceFormMemo = classMemo.GetData<SerializableData>(ambienceName, new SerializableData());
                // A memo with any keys is a layout stored earlier (SaveAmbience writes these). An
                // empty memo means this ambience was never stored, so the descriptor's default is
                // used; if no descriptor matches either, null is passed to
                // LoadAmbienceInformation.
                if(ambienceFormMemo.Keys.Count() > 0)
                {
                    AmbienceInformation ambienceForm = new AmbienceInformation();
                    ambienceForm.SetMemo(ambienceFormMemo);
                    ambienxActiveForm.LoadAmbienceInformation(ambienceForm);
                }
                else
                {
                    ambienxActiveForm.LoadAmbienceInformation(GetAmbienceInformation(ambienceName));
                }
                classMemo.SetData<string>("ActiveAmbience", ambienceName);
                OnAmbienceChanged(ProjectServiceAdapter.CurrentProject, new AmbienceEventArgs(ambienceName));
            }
            else
            {
                SerializableData classMemo = PreferenceService.GetPreference(ClassGuid, new SerializableData());
                string ambienceFormString = classMemo.GetData<string>("ActiveAmbience", "Start");
                OnAmbienceChanging(null, new AmbienceEventArgs(ambienceFormString));
                SerializableData ambienceFormMemo = classMemo.GetData<SerializableData>(ambienceName, new SerializableData());
                if(ambienceFormMemo.Keys.Count() > 0)
                {
                    AmbienceInformation ambienceForm = new AmbienceInformation();
                    ambienceForm.SetMemo(ambienceFormMemo);
                    ambienxActiveForm.LoadAmbienceInformation(ambienceForm);
                }
                else
                {
                    ambienxActiveForm.LoadAmbienceInformation(GetAmbienceInformation(ambienceName));
                }
                classMemo.SetData<string>("ActiveAmbience", ambienceName);
                OnAmbienceChanged(null, new AmbienceEventArgs(ambienceName));
            }
        }

        /// <summary>
        /// Reloads the descriptor default for the active ambience and ignores any stored memo for
        /// it, so saved changes to that layout are not shown; no events are raised.
        /// </summary>
        public static void ResetActiveAmbience()
        {
            string ambienceName = null;
            IAmbienceConfige ambienxActiveForm = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.WorkBenchLayout as IAmbienceConfige;
            if(ambienxActiveForm == null)
            {
                return;
            }
            if(ProjectServiceAdapter.CurrentProject != null)
            {
                ambienceName = ProjectServiceAdapter.CurrentProject.GetPreference(ClassGuid, new SerializableData()).GetData<string>("ActiveAmbience", "Edit");
            }
            else
            {
                ambienceName = PreferenceService.GetPreference(ClassGuid, new SerializableData()).GetData<string>("ActiveAmbience", "Start");
            }
            ambienxActiveForm.LoadAmbienceInformation(GetAmbienceInformation(ambienceName));
        }

        /// <summary>
        /// Reads the same setting as ChangeAmbinece, with the same fallbacks.
        /// </summary>
        public static string GetActiveAmbience()
        {
            if(ProjectServiceAdapter.CurrentProject != null)
            {
                return ProjectServiceAdapter.CurrentProject.GetPreference(ClassGuid, new SerializableData()).GetData<string>("ActiveAmbience", "Edit");
            }
            else
            {
                return PreferenceService.GetPreference(ClassGuid, new SerializableData()).GetData<string>("ActiveAmbience", "Start");
            }
        }

        /// <summary>
        /// AmbiencePreferenceSaver calls this; it stores the live layout under whichever ambience
        /// is marked active at that moment.
        /// </summary>
        public static void SaveAmbience()
        {
            SerializableData classMemo = null;
            string ambienceName = null;
            IAmbienceConfige ambienceFormConfige = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.WorkBenchLayout as IAmbienceConfige;
            if(ambienceFormConfige == null)
            {
                return;
            }
            if(ProjectServiceAdapter.CurrentProject != null)
            {
                classMemo = ProjectServiceAdapter.CurrentProject.GetPreference(ClassGuid, new SerializableData());
                ambienceName = classMemo.GetData<string>("ActiveAmbience", "Edit");
            }
            else
            {
                classMemo = PreferenceService.GetPreference(ClassGuid, new SerializableData());
                ambienceName = classMemo.GetData<string>("ActiveAmbience", "Start");
            }
            // Example: with a project open and no ActiveAmbience stored, the layout memo is
            // written under the key "Edit".
            classMemo.SetData<SerializableData>(ambienceName, ambienceFormConfige.GetAmbienceInformation().GetMemo());
        }

        /// <summary>
        /// Uses the loaded project from the event rather than CurrentProject, and raises no
        /// Changing or Changed events.
        /// </summary>
        private static void ProjectService_ProjectLoaded(object sender, CodeGeneratorEngine.Service.ProjectEventArgs e)
        {
            IAmbienceConfige ambienxActiveForm = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.WorkBenchLayout as IAmbienceConfige;
            if(ambienxActiveForm == null)
            {
                return;
            }
            SerializableData classMemo = e.Project.GetPreference(ClassGuid, new SerializableData());
            string ambienceFormString = classMemo.GetData<string>("ActiveAmbience", "Edit");
            SerializableData ambienceFormMemo = classMemo.GetData<SerializableData>(ambienceFormString, new SerializableData());
            // When nothing is stored under the active name, the "Edit" descriptor's default is
            // loaded, whatever that name is.
            if(ambienceFormMemo.Keys.Count() > 0)
            {
                AmbienceInformation ambienceForm = new AmbienceInformation();
                ambienceForm.SetMemo(ambienceFormMemo);
                ambienxActiveForm.LoadAmbienceInformation(ambienceForm);
            }
            else
            {
                ambienxActiveForm.LoadAmbienceInformation(GetAmbienceInformation("Edit"));
            }
        }

        /// <summary>
        /// Raising only when there are subscribers avoids invoking a null delegate.
        /// </summary>
        private static void OnAmbienceChanging(object sender, AmbienceEventArgs args)
        {
            if(AmbienceChanging != null)
            {
                AmbienceChanging(sender, args);
            }
        }

        private static void OnAmbienceChanged(object sender, AmbienceEventArgs args)
        {
            if(AmbienceChanged != null)
            {
                AmbienceChanged(sender, args);
            }
        }
    }
}
