using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The PIOR grid: one row per PIOR key with the functions it moves and a combo box cell
    /// (column 2, the column the DataGridView serializer saves) holding the key's value.
    /// </summary>
    public class PiorDataGridView : DataGridView
    {
        private PiorKeyValueCollection initialvalues = new PiorKeyValueCollection();

        public PiorDataGridView(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowHeadersVisible = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "PIOR", ReadOnly = true });
            this.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Function", ReadOnly = true });
            this.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Setting" });
        }

        /// <summary>
        /// Builds one row per key the device's PIOR information names; each offers its current value
        /// and every value that information names for it.
        /// </summary>
        public void IntialPiorDataGridView(PiorKeyValueCollection keyvalues, PiorInfomationCollection piorinfos)
        {
            this.initialvalues = keyvalues.Clone();
            this.Rows.Clear();
            foreach (string key in keyvalues.Keys.Cast<string>().OrderBy(k => k, StringComparer.Ordinal))
            {
                PiorInfomationCollection keyinfos = new PiorInfomationCollection();
                keyinfos.AddRange(piorinfos.Where(info => info.PiorConditions.Any(c => c.PiorKey == key)));
                if (keyinfos.Count == 0)
                {
                    continue;
                }
                SortedSet<string> values = new SortedSet<string>(StringComparer.Ordinal) { keyvalues[key] };
                values.UnionWith(keyinfos.PiorConditions.Where(c => c.PiorKey == key && !c.IsWildcard()).Select(c => c.PiorValue));
                string functions = string.Join(", ", keyinfos.Select(info => info.PiorItem.PinName + " -> " + info.PiorItem.RedirectionPinName).ToArray());

                int index = this.Rows.Add(key.ToUpperInvariant(), functions, null);
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this.Rows[index].Cells[2];
                cell.Items.AddRange(values.ToArray());
                cell.Value = keyvalues[key];
            }
        }

        /// <summary>
        /// The values chosen in the grid, by key.
        /// </summary>
        public PiorKeyValueCollection PiorKeyValueCollection
        {
            get
            {
                PiorKeyValueCollection keyvalues = new PiorKeyValueCollection();
                foreach (DataGridViewRow row in this.Rows)
                {
                    keyvalues.Add(row.Cells[0].Value.ToString(), Convert.ToString(row.Cells[2].Value, System.Globalization.CultureInfo.InvariantCulture));
                }
                return keyvalues;
            }
        }

        /// <summary>
        /// Puts back the values the grid was initialized with.
        /// </summary>
        public void ShowDefault()
        {
            foreach (DataGridViewRow row in this.Rows)
            {
                row.Cells[2].Value = this.initialvalues[row.Cells[0].Value.ToString()];
            }
        }
    }
}
