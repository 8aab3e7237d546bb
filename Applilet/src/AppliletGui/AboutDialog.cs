/*
 * Single reused About window listing each device series by display name, next to the version of
 * the add-in behind it. The private constructor builds the form once. Each read of Instance then
 * clears the list and refills it from PlatformService.PlatformCategorys, so the rows match the
 * categories at the moment the dialog is fetched.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Help > About: the program name and every supported device series with the version of the
    /// add-in that brings it.
    /// </summary>
    public class AboutDialog : Form
    {
        private static AboutDialog instance;
        private ListView deviceList;

        private AboutDialog()
        {
            this.Text = ResourceService.GetString("Applilet_Dialogs_AboutDialog_Caption");
            this.Icon = ResourceService.GetIcon("Icons_AppliletWorkBench");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 280);

            Label title = new Label();
            title.SetBounds(10, 10, 400, 20);
            title.Text = ResourceService.GetString("Applilet_AppliletWorkBench_Text");
            deviceList = new ListView();
            deviceList.SetBounds(10, 35, 400, 200);
            deviceList.View = View.Details;
            deviceList.FullRowSelect = true;
            deviceList.Columns.Add(ResourceService.GetString("Applilet_Dialogs_AboutDialog_DeviceList_Serials"), 190);
            deviceList.Columns.Add(ResourceService.GetString("Applilet_Dialogs_AboutDialog_DeviceList_Version"), 190);
            Button okButton = new Button();
            okButton.SetBounds(330, 245, 80, 25);
            okButton.Text = ResourceService.GetString("Applilet_Dialogs_AboutDialog_OkButtion_Text");
            okButton.DialogResult = DialogResult.OK;
            this.AcceptButton = okButton;
            this.Controls.AddRange(new Control[] { title, deviceList, okButton });
        }

        public static AboutDialog Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AboutDialog();
                }
                // Refilled on every read, not just on creation, so a cached dialog never shows
                // stale rows.
                instance.FillDeviceList(PlatformService.PlatformCategorys);
                return instance;
            }
        }

        private void FillDeviceList(List<PlatformCategory> categorys)
        {
            deviceList.Items.Clear();
            AddCategorys(categorys);
        }

        /// <summary>
        /// Walks the category tree depth first: a category's row comes before the rows of its
        /// subcategories. A category with no platforms adds no row, but its subcategories are still
        /// visited.
        /// </summary>
        private void AddCategorys(List<PlatformCategory> categorys)
        {
            foreach (PlatformCategory category in categorys)
            {
                if (category.Platforms.Count > 0)
                {
                    // The version shown is that of the add-in of the category's first platform;
                    // the category's other platforms aren't looked at.
                    deviceList.Items.Add(new ListViewItem(new string[] { category.Display, category.Platforms[0].Addin.AddinOverview.Identity.Version }));
                }
                AddCategorys(category.Categorys);
            }
        }
    }
}
