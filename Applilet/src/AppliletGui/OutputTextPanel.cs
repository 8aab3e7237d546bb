/*
 * A user control that fills itself with a single OutputWindow and writes each message raised by
 * the shared message service onto a new line of that window. A right click on the window focuses
 * the panel and gives it a context menu built from a fixed path.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{

    /// <summary>
    /// Summary description for OutputTextPanel.
    /// </summary>
    public class OutputTextPanel : System.Windows.Forms.UserControl
    {
        #region Constructor
        public OutputTextPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The subscription comes after InitializeComponent, so outputWindow1 already exists
            // when the first message arrives.
            MessageService.Service.SendMessage += new EventHandler<CoreMessageSendEventArgs>(MessageSend);
        }
        #endregion
        #region Private Method
        private void fore(object sender, EventArgs e)
        {
        }
        #endregion
        #region property
        /// <summary>
        /// Returns the hosted window so other code can work with its contents directly.
        /// </summary>
        public OutputWindow OutputWindow
        {
            get
            {
                return this.outputWindow1;
            }
        }

        #endregion
        #region Event Process
        private void MessageSend(object sender, CoreMessageSendEventArgs e)
        {
            this.outputWindow1.AppendMessageNewLine(e.MessagePiece, true);
        }

        #endregion
        #region Event Handler
        private void OutputWindow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.Focus();
                // A fresh menu is built on every right click and replaces whatever
                // ContextMenuStrip the panel held before.
                this.ContextMenuStrip = ContextMenuService.CreateContextMenu(null, "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/OutputPad/ContextMenu");
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.outputWindow1 = new OutputWindow();
            this.SuspendLayout();
            //
            // outputWindow1
            //
            this.outputWindow1.BackColor = System.Drawing.SystemColors.Window;
            this.outputWindow1.ControlCodeBackColor = System.Drawing.SystemColors.Window;
            this.outputWindow1.ControlCodeForeColor = System.Drawing.Color.Aqua;
            this.outputWindow1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.outputWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputWindow1.FontZoomFactor = 1F;
            this.outputWindow1.Location = new System.Drawing.Point(0, 0);
            this.outputWindow1.Name = "outputWindow1";
            this.outputWindow1.OwnerHScrollVisible = true;
            this.outputWindow1.OwnerVScrollVisible = true;
            this.outputWindow1.Size = new System.Drawing.Size(589, 211);
            this.outputWindow1.TabIndex = 0;
            this.outputWindow1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OutputWindow_MouseDown);
            //
            // OutputTextPanel
            //
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.outputWindow1);
            this.Name = "OutputTextPanel";
            this.Size = new System.Drawing.Size(589, 211);
            this.ResumeLayout(false);
        }
        #endregion
        private System.ComponentModel.IContainer components;
        private OutputWindow outputWindow1;
    }
}
