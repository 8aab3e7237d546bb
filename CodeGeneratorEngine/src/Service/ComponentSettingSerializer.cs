using System;

using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// the ComponentSerializer
    /// </summary>
    public abstract class ComponentSettingSerializer : GuiSettingSerializer
    {
        #region before and after set the Setting

        /// <summary>
        /// Do Before Set Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        /// <returns></returns>
        public override bool DoBeforeSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            return true;
        }
        /// <summary>
        /// Do after Setting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        public override void DoAfterSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
        }

        #endregion
    }

    /// <summary>
    /// the Control Serializer
    /// </summary>
    public class ControlSettingSerializer : ComponentSettingSerializer
    {
        /// <summary>
        /// the key of enable
        /// </summary>
        private const string enablekey = "Enable";

        /// <summary>
        /// the key of visible
        /// </summary>
        private const string visiblekey = "Visible";

        /// <summary>
        /// the key of forcolor
        /// </summary>
        private const string forecolor = "ForeColor";

        #region overrids
        /// <summary>
        /// do before set Setting
        /// </summary> 
        /// <param name="control">the control object</param>
        /// <param name="data">the GuiSetting</param>
        /// <returns>true if success false if not</returns>
        public override bool DoBeforeSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            return base.DoBeforeSetSetting(control, data, provider);
        }
        /// <summary>
        /// do before Get Setting
        /// </summary>
        /// <param name="control">the control object</param>
        /// <param name="data">the control</param>
        /// <returns></returns>
        public override bool DoBeforeGetSetting(object control, GuiSettingSerializerHelper provider)
        {
            return base.DoBeforeGetSetting(control, provider);
        }
        #endregion

        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            // The base serializer records nothing. Subclasses call this first and add their own
            // keys to the data it returns.
            SerializableData retdata = new SerializableData { };
            return retdata;
        }

        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
        }
    }

    /// <summary>
    /// the RadioButton Serializer
    /// </summary>
    public class RadioButtonSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// the keyname of checked
        /// </summary>
        private const string checkkey = "Checked";
        #region rewrite do get setting

        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            RadioButton macro = control as RadioButton;
            if (macro != null)
            {
                data.SetData(checkkey, macro.Checked);
            }
            return data;
        }

        #endregion

        #region rewrite do set setting
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            RadioButton macro = control as RadioButton;
            if (macro != null)
            {
                bool check = data.GetData(checkkey, false);
                // Restoring happens only when the button is currently unchecked. A checked button
                // is left as it is even if the saved value is false.
                if (!macro.Checked)
                {
                    bool autocheck = macro.AutoCheck;
                    // AutoCheck is turned on for the moment Checked is assigned and is then put
                    // back to its earlier value.
                    macro.AutoCheck = true;
                    macro.Checked = check;
                    macro.AutoCheck = autocheck;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// the CheckBox Serializer
    /// </summary>
    public class CheckBoxSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// CheckeKey
        /// </summary>
        private const string checkkey = "Checked";

        #region rewrite do get setting
        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            CheckBox macro = control as CheckBox;
            if (macro != null)
            {
                data.SetData(checkkey, macro.Checked);
            }
            return data;

        }
        #endregion

        #region rewrite do set setting
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            CheckBox macro = control as CheckBox;
            if (macro != null)
            {
                // A missing key restores the box as unchecked.
                bool check = data.GetData(checkkey, false);
                macro.Checked = check;
            }
        }
        #endregion
    }

    /// <summary>
    /// the Button Serializer
    /// </summary>
    public class ButtonSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// a string enable
        /// </summary>
        private const string enablestr = "Enable";

        #region rewrite do get setting
        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            Button macro = control as Button;
            if (macro != null)
            {
                data.SetData(enablestr, macro.Enabled);
            }
            return data;
        }
        #endregion

        #region rewrite do set setting
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);

            Button macro = control as Button;
            if (macro != null)
            {
                // A missing key restores the button as enabled.
                bool enable = data.GetData(enablestr, true);
                macro.Enabled = enable;
            }
        }
        #endregion
    }

    /// <summary>
    /// the TextBox Serializer
    /// </summary>
    public class TextBoxSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// keyname of text
        /// </summary>
        private const string text = "Text";

        #region rewrite do get setting
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            TextBox macro = control as TextBox;
            if (macro != null)
            {
                data.SetData(text, macro.Text);
            }
            return data;
        }
        #endregion

        #region rewrite do set setting
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            TextBox macro = control as TextBox;
            if (macro != null)
            {
                string textdata = data.GetData<string>(text);
                // A missing key leaves the current text unchanged rather than clearing it.
                if (textdata != null)
                {
                    macro.Text = textdata;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// the DateTimePicker Serializer
    /// </summary>
    public class DateTimePickerSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// the keyname of text
        /// </summary>
        private const string text = "Text";

        #region get and set member

        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            DateTimePicker macro = control as DateTimePicker;
            if (macro != null)
            {
                // The invariant culture is used so the saved text parses the same way on any
                // locale.
                string str = macro.Value.ToString(CultureService.Service.InvariantCulture);
                data.SetData(text, str);
            }
            return data;
        }

        /// <summary>
        /// Do particular Setting  
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data"> the GuiSetting</param>
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            DateTimePicker macro = control as DateTimePicker;
            if (macro != null)
            {
                string str = data.GetData<string>(text);
                // A missing key leaves the current value unchanged.
                if (str != null)
                {
                    macro.Value = DateTime.Parse(str, CultureService.Service.InvariantCulture);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// the CheckedListBox Serializer
    /// </summary>
    public class CheckedListBoxSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// the keyname of text
        /// </summary>
        private const string text = "Text";

        #region get and set member

        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            CheckedListBox macro = control as CheckedListBox;
            if (macro != null)
            {
                string str = string.Empty;
                for (int i = 0; i < macro.Items.Count; i++)
                {
                    // Each item's state name is followed by "_". For example, two items give
                    // "Checked_Unchecked_", and the trailing separator leaves an empty last part
                    // when split.
                    str += macro.GetItemCheckState(i) + "_";
                }
                data.SetData(text, str);
            }
            return data;
        }

        /// <summary>
        /// Do particular Setting  
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data"> the GuiSetting</param>
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            CheckedListBox macro = control as CheckedListBox;
            if (macro != null)
            {
                string value = data.GetData<string>(text);
                // A missing key leaves the current check states unchanged.
                if (value != null)
                {
                    // The empty part after the trailing separator is dropped.
                    string[] checkstates = value.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the shorter of the item count and the saved part count is applied, so extra
                    // items or parts are ignored.
                    for (int i = 0; i < macro.Items.Count && i < checkstates.Length; i++)
                    {
                        macro.SetItemCheckState(i, (CheckState)Enum.Parse(typeof(CheckState), checkstates[i]));
                    }
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// the DataGridView Serializer
    /// </summary>
    public class DataGridViewSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// the text keyname
        /// </summary>
        private const string text = "Text";

        #region get and set member

        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = base.DoGetSettingCore(control, provider);
            DataGridView macro = control as DataGridView;
            // Only the third column (index 2) is read, so grids with two or fewer columns save
            // nothing.
            if (macro != null && macro.ColumnCount > 2)
            {
                int Count = macro.RowCount;
                for (int i = 0; i < Count; i++)
                {
                    // Rows whose third cell is not a combo box cell, or whose value is null, are
                    // skipped.
                    DataGridViewComboBoxCell cell = macro.Rows[i].Cells[2] as DataGridViewComboBoxCell;

                    if (cell != null && cell.Value != null)
                    {
                        // For example, row 3 is stored under the key "Row3SelectedItem".
                        data.SetData("Row" + i + "SelectedItem", cell.Value.ToString());
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Do particular Setting  
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data"> the GuiSetting</param>
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
            DataGridView macro = control as DataGridView;
            if (macro != null && macro.ColumnCount > 2)
            {
                int Count = macro.RowCount;
                for (int i = 0; i < Count; i++)
                {
                    DataGridViewComboBoxCell cell = macro.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    if (cell != null)
                    {
                        string value = data.GetData<string>("Row" + i + "SelectedItem");
                        // Rows with no saved value, or an empty one, keep their current selection.
                        if (!string.IsNullOrEmpty(value))
                        {
                            cell.Value = value;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
