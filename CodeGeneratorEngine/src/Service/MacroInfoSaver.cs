/*
 * Writes the project's macro provider values and macro global values into a nested
 * SerializableData stored under MacroInfoService.ClassGuid. If GetAllMacroProviderData returns
 * null, nothing is written, including the global values.
 */
using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The Macro Info Saver
    /// </summary>
    public class MacroInfoSaver : IProjectSaver
    {
        #region IProjectSaver 成员

        /// <summary>
        /// Saves the specified project.
        /// </summary>
        /// <param name="project">The project.</param>
        public void Save(IProject project)
        {
            System.Collections.Generic.ICollection<MacroProviderDataInfo> datas = MacroInfoService.GetAllMacroProviderData(project);
            SerializableData macrodata = null;
            if (datas != null)
            {
                SerializableData data = new SerializableData();
                foreach (MacroProviderDataInfo info in datas)
                {
                    SerializableData macdata = new SerializableData();
                    macdata.SetData("DataValue", info.MacroDataValue);
                    // Example: key "Port" with value v is stored as
                    // data["DataKey_Port"]["DataValue"] = v. The "DataKey_" prefix keeps these
                    // entries apart from the "MacroData" entry added below.
                    data.SetData("DataKey_" + info.MacroDataKey, macdata);
                }
                macrodata = data;
                // The global values are added below to this same object after it has been passed
                // to SetData.
                project.SetData(MacroInfoService.ClassGuid, data);
            }
            MacroGloablValueSaver saver = MacroInfoService.GetMacroGloablValueSaver(project);
            if (macrodata != null && saver != null)
            {
                SerializableData gvdata = new SerializableData();
                // Layout: MacroData, then category, then value key, then DataValue, e.g.
                // data["MacroData"]["Clock"]["Freq"]["DataValue"].
                macrodata.SetData("MacroData", gvdata);
                foreach (string key in saver.AllGlobalValues.Keys)
                {
                    // Categories with no values are left out entirely rather than written as empty
                    // entries.
                    if (saver.AllGlobalValues[key].Count > 0)
                    {
                        SerializableData catedata = new SerializableData();
                        foreach (string key2 in saver.AllGlobalValues[key].Keys)
                        {
                            SerializableData valdata = new SerializableData();
                            valdata.SetData("DataValue", saver.AllGlobalValues[key][key2]);
                            catedata.SetData(key2, valdata);
                        }
                        gvdata.SetData(key, catedata);
                    }
                }
            }
        }

        #endregion
    }
}
