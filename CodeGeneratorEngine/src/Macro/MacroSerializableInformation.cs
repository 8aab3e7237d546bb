/*
 * Reads the saved state of individual controls out of a serialized module. A lookup can start from
 * a macro name, a setting name within a macro, or the control itself. The top macro resolves a
 * macro name by handling a MacroInstanceMessage. All paths end in the control overload, which
 * takes the module's sub-data for the macro, then the entry named by the control's setting name.
 * GetControlCheckedState reads that entry's "Checked" string as true, false or unknown.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class MacroSerializableInformation
    {
        private SerializableData data;
        private MacroControl topmacro;
        private ModuleControl module;
        
        public MacroSerializableInformation(MacroControl topmacro, ModuleControl module, SerializableData data)
        {
            this.data = data;
            this.topmacro = topmacro;
            this.module = module;
        }

        public SerializableData Data
        {
            get
            {
                return data;
            }
        }
        
        public bool? GetControlCheckedState(Control ctrl, MacroControl containmacro)
        {
            // This local shadows the data field, which holds the whole serialized module.
            SerializableData data = GetControlState(ctrl, containmacro);
            if (data != null)
            {
                return GetControlCheckedState(data);
            }
            else
            {
                return null;
            }
        }

        public bool? GetControlCheckedState(string ctrlsettingname, string macroname)
        {
            SerializableData data = GetControlState(ctrlsettingname, macroname);
            if (data != null)
            {
                return GetControlCheckedState(data);
            }
            else
            {
                return null;
            }
        }

        private bool? GetControlCheckedState(SerializableData data)
        {
            string checkstr = data.GetData<string>("Checked");
            
            // Case-insensitive, so "TRUE" and "False" are accepted; a missing or other value gives
            // null rather than false.
            if ("true".Equals(checkstr, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            else if ("false".Equals(checkstr, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else
            {
                return null;
            }
        }

        public SerializableData GetControlState(string ctrlsettingname, string macroname)
        {
            MacroInstanceMessage msg = new MacroInstanceMessage(macroname);
            // The top macro fills MsgResult when it finds the named macro. A result that is not a
            // MacroControl becomes null, and the lookup then yields null.
            this.topmacro.SendMessage(msg);
            if (msg.MsgResult != null)
            {
                MacroControl containmacro = msg.MsgResult as MacroControl;
                return GetControlState(ctrlsettingname, containmacro);
            }
            else
            {
                return null;
            }
        }

        public SerializableData GetControlState(string ctrlsettingname, MacroControl containmacro)
        {
            if (containmacro != null)
            {
                foreach (ControlResourceInfo info in containmacro.CGResource.SettingNameResourceInfos)
                {
                    // Setting names match case-insensitively, and the first match wins.
                    if (info.ResourceInfo.SettingName.Equals(ctrlsettingname, StringComparison.OrdinalIgnoreCase))
                    {
                        return GetControlState(info.Control, containmacro);
                    }
                }
            }
            return null;
        }

        public SerializableData GetControlState(Control ctrl, MacroControl containmacro)
        {
            // Controls without a setting name have no saved state.
            string settingname = containmacro.CGResource.GetSettingName(ctrl);
            if (!string.IsNullOrEmpty(settingname))
            {
                // Here data is the field: the module picks the macro's section out of the whole
                // serialized data, and the control's entry is keyed by its setting name inside it.
                SerializableData subdata = module.GetSubData(data, containmacro);
                if (subdata != null)
                {
                    SerializableData ctrlsubdata = subdata.GetData<SerializableData>(settingname);
                    if (ctrlsubdata != null)
                    {
                        return ctrlsubdata;
                    }
                }
            }
            return null;
        }
    }
}
