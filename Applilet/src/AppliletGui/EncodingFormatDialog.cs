/*
 * Single reused dialog that lets the user pick the text format of the current project's generated
 * files. The combo box is filled once from EncodeMessage's display names. Each time the dialog is
 * shown, LoadEncoding selects the entry matching the project's stored option. Pressing OK runs
 * SaveEncoding, which writes the chosen value back and marks the project dirty when it changed;
 * Cancel leaves the option untouched.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Options > Text Format: picks the text encoding of the generated files and stores it in the
    /// project option "CodeFormatTypeValue", which EncodingProvider reads.
    /// </summary>
    public class EncodingFormatDialog : Form
    {
        private static EncodingFormatDialog instance;
        private ComboBox encodingCombo;

        private EncodingFormatDialog()
        {
            this.Text = ResourceService.GetString("Applilet_ProjectProperty_CodeFormatType_Text");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 80);

            encodingCombo = new ComboBox();
            encodingCombo.SetBounds(10, 10, 280, 21);
            encodingCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Items are added once here, so they keep the display names read when the dialog was
            // first built.
            encodingCombo.Items.AddRange(new List<string>(EncodeMessage.EncodeMessageDictionary.Keys).ToArray());
            Button okButton = new Button();
            okButton.SetBounds(120, 45, 80, 25);
            okButton.Text = ResourceService.GetString("Applilet_ProjectProperty_CodeFormatType_OkBtn");
            okButton.DialogResult = DialogResult.OK;
            okButton.Click += delegate { SaveEncoding(); };
            Button cancelButton = new Button();
            cancelButton.SetBounds(210, 45, 80, 25);
            cancelButton.Text = ResourceService.GetString("Applilet_ProjectProperty_CodeFormatType_CancelBtn");
            cancelButton.DialogResult = DialogResult.Cancel;
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.Controls.AddRange(new Control[] { encodingCombo, okButton, cancelButton });
            // Loaded on every Shown rather than in the constructor, so a reused dialog reflects
            // whichever project is current at that moment.
            this.Shown += delegate { LoadEncoding(); };
        }

        public static EncodingFormatDialog Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EncodingFormatDialog();
                }
                return instance;
            }
        }

        private void LoadEncoding()
        {
            // A project with no stored value falls back to the same value as EncodeMessage's
            // System entry, so System is selected.
            string value = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject).GetData<string>("CodeFormatTypeValue",
                System.Text.Encoding.Default.WebName + "*default");
            // Cleared first so that a value with no match leaves nothing selected, instead of the
            // previous pick.
            encodingCombo.SelectedItem = null;
            foreach (KeyValuePair<string, string> item in EncodeMessage.EncodeMessageDictionary)
            {
                // No break: if several names share the value, e.g. utf-16, the last one the loop
                // meets stays selected.
                if (item.Value == value)
                {
                    encodingCombo.SelectedItem = item.Key;
                }
            }
        }

        private void SaveEncoding()
        {
            // Nothing selected means nothing to save; the dialog just closes.
            if (encodingCombo.SelectedItem == null)
            {
                return;
            }
            string value = EncodeMessage.EncodeMessageDictionary[(string)encodingCombo.SelectedItem];
            SerializableData options = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
            // Compared with an empty default, so a project with no stored value always gets the
            // choice written, even when it is System.
            if (options.GetData<string>("CodeFormatTypeValue", string.Empty) != value)
            {
                options.SetData<string>("CodeFormatTypeValue", value);
                // Only a real change marks the project dirty.
                ProjectServiceAdapter.CurrentProject.IsDirty = true;
            }
        }
    }
}
