/*
 * Holds application-wide preferences in one SerializableData loaded from "<ApplicationName>.xml"
 * in the configuration folder. Initialize must run before any other member, because all of them
 * use the preference field. Changes to the data are re-raised as PreferenceChanged, and
 * SavePrefrence raises PreferenceSaving, writes the file, then raises PreferenceSaved. The Guid
 * overloads key entries by the Guid's string form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class PreferenceService
    {
        private static SerializableData preference;

        private static string applicationRootPath;

        private static string applicationConfigePath;

        private static string applicationName;

        public static event EventHandler<DataChangedEventArgs> PreferenceChanged;

        public static event EventHandler PreferenceSaving;

        public static event EventHandler PreferenceSaved;

        public static void Initialize(CoreStart start)
        {
            applicationRootPath = start.ApplicationRootPath;
            applicationConfigePath = start.ApplicationConfigePath;
            applicationName = start.ApplicationName;
            // Load returns an empty set when the file does not exist, so a first start works
            // without a file.
            preference = SerializableData.Load(Path.Combine(applicationConfigePath, applicationName + ".xml"));
            // These writes run before the DataChanged subscription below, so they raise no
            // PreferenceChanged, and they are saved into the file on each save.
            preference.SetData<string>("ApplicationRootPath", applicationRootPath);
            preference.SetData<string>("ApplicationConfigePath", applicationConfigePath);
            preference.SetData<string>("ApplicationName", applicationName);
            // From here on every SetData or RemoveData on the preferences raises PreferenceChanged
            // with the data object as sender.
            preference.DataChanged += new EventHandler<DataChangedEventArgs>(OnPreferenceChanged);
        }

        #region GuidVersion
        public static void SetPreference<T>(string key, T value)
        {
            preference.SetData<T>(key, value);
        }

        /// <summary>
        /// For a missing key the default is also stored, so it is written to the file by the next
        /// save.
        /// </summary>
        public static T GetPreference<T>(string key, T defaultValue)
        {
            return preference.GetData<T>(key, defaultValue);
        }

        public static T GetPreference<T>(string key)
        {
            // A missing key returns default(T) and stores nothing.
            return preference.GetData<T>(key);
        }

        public static bool ContainsPreference(string key)
        {
            return preference.ContainsData(key);
        }
        #endregion

        #region SetGuid

        public static void SetPreference<T>(Guid key, T value)
        {
            preference.SetData<T>(key, value);
        }

        public static T GetPreference<T>(Guid key, T defaultValue)
        {
            return preference.GetData<T>(key, defaultValue);
        }

        public static T GetPreference<T>(Guid key)
        {
            return preference.GetData<T>(key);
        }

        public static bool ContainsPreference(Guid key)
        {
            return preference.ContainsData(key);
        }


        /// <summary>
        /// Raises PreferenceChanged only when the key existed.
        /// </summary>
        public static void RemovePreference(Guid key)
        {
            preference.RemoveData(key);
        }
        #endregion

        public static void SavePrefrence()
        {
            // Saving handlers run first and can still change preferences that then go into the
            // file.
            OnPreferenceSaving();
            // SerializableData.Save creates the configuration folder when it is missing and
            // overwrites the file.
            preference.Save(Path.Combine(applicationConfigePath, applicationName + ".xml"));
            OnPreferenceSaved();
        }

        private static void OnPreferenceChanged(object sender, DataChangedEventArgs args)
        {
            if (PreferenceChanged != null)
            {
                PreferenceChanged(sender, args);
            }
        }

        #region 偏好设置保存前后的发生的消息支持
        /// <summary>
        /// 偏好设置保存前发生的消息.
        /// <seealso cref="MessageService"/>
        /// </summary>
        private static void OnPreferenceSaving()
        {
            if (PreferenceSaving != null)
            {
                // Raised with a null sender and null arguments.
                PreferenceSaving(null, null);
            }
        }

        /// <summary>
        /// 偏好设置保存后发生的消息.
        /// <seealso cref="MessageService"/>
        /// </summary>
        private static void OnPreferenceSaved()
        {
            if (PreferenceSaved != null)
            {
                // Raised only after the write returned; an exception from Save skips it.
                PreferenceSaved(null, null);
            }
        }
        #endregion
    }
}
