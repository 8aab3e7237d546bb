using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// MacroInfoCollection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MacroInfoCollection<T> : ICloneable
    {
        /// <summary>
        /// Only the parameterized constructor fills this list; with the default constructor it
        /// stays null until Clone copies one in.
        /// </summary>
        List<T> macroInfos;
        /// <summary>
        /// Collections of macro information
        /// </summary>
        public ICollection<T> MacroInfos
        {
            get { return macroInfos; }
        }

        string macroName = string.Empty;

        /// <summary>
        /// Macro Name
        /// </summary>
        public string MacroName
        {
            get { return macroName; }
            set { macroName = value; }
        }

        Dictionary<string, MacroInfoCollection<T>> subinfos = new Dictionary<string, MacroInfoCollection<T>>();
        /// <summary>
        /// Constructor
        /// </summary>
        public MacroInfoCollection()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="macroName">The name of macro</param>
        /// <param name="infos">Collection of info</param>
        public MacroInfoCollection(string macroName, ICollection<T> infos)
        {
            this.macroName = macroName;
            // The incoming items are copied, so later changes to the caller's collection do not
            // show up here.
            this.macroInfos = new List<T>(infos);
        }

        /// <summary>
        /// Add a collection
        /// </summary>
        /// <param name="infos">Info collection which will be added</param>
        public void AddSubMacroInfo(MacroInfoCollection<T> infos)
        {
            // Adding under a name that already exists replaces the old sub-collection, so a name
            // always maps to one entry.
            if (!subinfos.ContainsKey(infos.MacroName))
            {
                this.subinfos.Add(infos.MacroName, infos);
            }
            else
            {
                subinfos[infos.MacroName] = infos;
            }
        }

        /// <summary>
        /// Remove specify key of sub macro info
        /// </summary>
        /// <param name="key"></param>
        public void RemoveSubMacroInfo(string key)
        {
            if (subinfos.ContainsKey(key))
            {
                subinfos.Remove(key);
            }
        }

        /// <summary>
        /// Get all of the sub macro info collection
        /// </summary>
        public ICollection<MacroInfoCollection<T>> AllSubMacroInfos
        {
            get
            {
                return subinfos.Values;
            }
        }

        /// <summary>
        /// Get specify key of sub macro info
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public MacroInfoCollection<T> GetSubMacroInfo(string key)
        {
            // The name match ignores case and checks this collection first, then searches the
            // sub-collections depth-first and returns the first match.
            if (string.Equals(key, macroName, StringComparison.OrdinalIgnoreCase))
            {
                return this;
            }
            else
            {
                foreach (MacroInfoCollection<T> collection in subinfos.Values)
                {
                    MacroInfoCollection<T> result = collection.GetSubMacroInfo(key);
                    if (result != null)
                    {
                        return result;
                    }
                }

            }
            return null;
        }

        List<T> infos;
        /// <summary>
        /// Get all of the macro info
        /// </summary>
        public ICollection<T> AllMacroInfos
        {
            get
            {
                // The merged list is built once and cached, so sub-collections added or removed
                // later are not reflected. If macroInfos was never set, only the sub-collections contribute.
                if (infos == null)
                {
                    infos = this.macroInfos == null ? new List<T>() : new List<T>(this.macroInfos);
                    foreach (MacroInfoCollection<T> collection in subinfos.Values)
                    {
                        // Looking up a child by its own name returns the child itself, so this
                        // adds that child's own merged list recursively.
                        this.infos.AddRange(collection.GetSubMacroInfo(collection.MacroName).AllMacroInfos);
                    }
                }
                return this.infos;
            }
        }

        private void GetAllMacroInfo(ICollection<T> infos)
        {
            foreach (MacroInfoCollection<T> collection in subinfos.Values)
            {
                collection.GetSubMacroInfo(collection.MacroName);
            }
        }
        #region ICloneable Members

        /// <summary>
        /// Clone current instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy shares the same list and dictionary as the original, so adding a
            // sub-collection on either one changes both. The cached merged list is not carried
            // over.
            return new MacroInfoCollection<T>()
            {
                macroName = this.macroName,
                macroInfos = this.macroInfos,
                subinfos = this.subinfos
            };
        }
        #endregion
    }

    /// <summary>
    /// Provider data info list
    /// </summary>
    public class MacroProviderDataInfoList : Dictionary<string, MacroProviderDataInfo>
    {
        List<ChangedData> changeDatas = new List<ChangedData>();
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="infos"></param>
        public MacroProviderDataInfoList(ICollection<MacroProviderDataInfo> infos)
        {
            // When keys repeat, the first entry wins and later duplicates are ignored.
            foreach (MacroProviderDataInfo info in infos)
            {
                if (!this.ContainsKey(info.MacroDataKey))
                {
                    this.Add(info.MacroDataKey, info);
                }
            }
        }

        /// <summary>
        /// Add or change specify info
        /// </summary>
        /// <param name="key">The data key</param>
        /// <param name="value">data value</param>
        public void SetData(string key, string value)
        {
            // Keys not in the list are ignored, and writing the same value again records nothing.
            // Only a real change is logged as before and after.
            if (this.ContainsKey(key) && !string.Equals(this[key].MacroDataValue, value))
            {
                changeDatas.Add(new ChangedData(key, this[key].MacroDataValue, value));
                this[key].MacroDataValue = value;
            }
        }

        internal bool DataChanged
        {
            // This becomes true after the first real change and is never reset by the code shown.
            get { return this.changeDatas.Count > 0; }
        }

        internal ReadOnlyCollection<ChangedData> ChangedDatas
        {
            get { return new ReadOnlyCollection<ChangedData>(this.changeDatas); }
        }
    }

    class ChangedData
    {
        public string Key
        {
            get
            {
                return key;
            }
        }

        public string BeforeValue
        {
            get
            {
                return beforeValue;
            }
        }

        public string CurrentValue
        {
            get
            {
                return currentValue;
            }
        }

        string key = string.Empty;
        string beforeValue = string.Empty;
        string currentValue = string.Empty;

        internal ChangedData(string key, string beforevalue, string currentvalue)
        {
            this.key = key;
            this.beforeValue = beforevalue;
            this.currentValue = currentvalue;
        }
    }
}
