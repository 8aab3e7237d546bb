/*
 * Shows a small fixed dialog with one progress bar over the workbench form. CreateTask builds and
 * shows it, DoWork moves the bar and repaints it, and Close closes and disposes the form, so the
 * monitor cannot be used after Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// A small window over the workbench that shows the progress of one long task.
    /// </summary>
    public class ProgressMonitor
    {
        private Form form;
        private ProgressBar progressBar;

        private ProgressMonitor(string title)
        {
            form = new Form();
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.ControlBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ClientSize = new Size(320, 40);
            progressBar = new ProgressBar();
            progressBar.SetBounds(10, 10, 300, 20);
            form.Controls.Add(progressBar);
        }

        public static ProgressMonitor CreateTask(string title)
        {
            ProgressMonitor monitor = new ProgressMonitor(title);
            // The `as` cast yields null when the workbench singleton is not a Form.
            monitor.form.Show(WorkBenchSingleton.Singleton as Form);
            return monitor;
        }

        public void DoWork(int percent)
        {
            // Clamps percent into the bar's range so an out-of-range value never throws; with the
            // default 0 to 100, 150 becomes 100 and -5 becomes 0.
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, percent));
            // Repaints at once rather than waiting for the next paint message.
            form.Refresh();
        }

        public void Close()
        {
            form.Close();
            form.Dispose();
        }
    }
}
