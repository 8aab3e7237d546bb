/*
 * Builds a status strip that reflects the message service's messages. Status pieces set the left
 * label. Progress pieces either drive the strip's own progress bar or a separate progress monitor
 * task, depending on their progress type. Items run left to right as status text, a spring taking
 * the free width, task name, progress bar, tab label and cursor label. In either mode, a progress
 * piece without a value ends the progress display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class AppliletSatusBar : StatusStrip
	{
		private ToolStripProgressBar progresser;
		private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel tabLabel;
        private ToolStripStatusLabel taskNameLabel;
        private ToolStripStatusLabel cursorLabel;
        private ToolStripStatusLabel springLabel;
        /// <summary>
        /// Monitor task for progress not shown in the strip; it is kept across messages and is null
        /// while no task is open.
        /// </summary>
        private ProgressMonitor monitor;

		public AppliletSatusBar()
		{
			this.statusLabel = new ToolStripStatusLabel();
			this.statusLabel.Width = 500;
            this.tabLabel = new ToolStripStatusLabel();
            this.tabLabel.Width = 500;
            this.tabLabel.Text = "      ";
            this.taskNameLabel = new ToolStripStatusLabel();
            this.taskNameLabel.Width = 500;
            this.progresser = new ToolStripProgressBar();
			this.progresser.Width = 200;
			this.progresser.Height = 14;
			this.progresser.Minimum = 0;
			this.progresser.Maximum = 100;
			this.progresser.Visible = false;
            this.springLabel = new ToolStripStatusLabel();
            this.springLabel.Width = 500;
            // Spring lets this label absorb the leftover width, pushing the items after it to the
            // right edge.
            this.springLabel.Spring = true;
			this.cursorLabel = new ToolStripStatusLabel();
            this.cursorLabel.Width = 500;
            this.Items.AddRange(new ToolStripItem[]
			{
				this.statusLabel,
                this.springLabel,
                this.taskNameLabel,
				this.progresser,
                this.tabLabel,
                this.cursorLabel
			});
			MessageService.Service.SendMessage += new EventHandler<CoreMessageSendEventArgs>(MessageService_SendMessage);
		}

		private void MessageService_SendMessage(object sender, CoreMessageSendEventArgs e)
		{
			CoreMessagePieceStatus statusPiece = e.MessagePiece as CoreMessagePieceStatus;
			if (statusPiece != null)
			{
				ShowMessage(statusPiece.Message);
			}

			CoreMessagePieceProgress progressPiece = e.MessagePiece as CoreMessagePieceProgress;
			if (progressPiece != null)
			{
				// The piece's type picks the target: the strip's own bar, or the monitor task for
				// any other type.
				if (progressPiece.ProgressType == CoreMessageProgressType.ShowInStatusStrip)
				{
					if (progressPiece.Progress.HasValue)
					{
						ShowProgress(progressPiece.Title, progressPiece.Progress.Value);
						return;
					}
					// A piece with no value hides the bar and clears the task name.
					UnshowProgresser();
				}
				else
				{
					if (progressPiece.Progress.HasValue)
					{
						if (monitor == null)
						{
							// Created on the first valued piece; later valued pieces reuse it, so
							// their titles are not shown until the task is closed by a piece
							// without a value.
							monitor = ProgressMonitor.CreateTask(progressPiece.Title);
						}
						monitor.DoWork(progressPiece.Progress.Value);
					}
					else if (monitor != null)
					{
						monitor.Close();
                        monitor = null;
					}
				}
			}
		}

        void ShowMessage(string message)
		{
            this.statusLabel.Text = message;
		}

		void SetCaretPosition(int x,int y,int charOffset)
		{
            // x is shown as the line and y as the column, separated by four spaces.
            this.cursorLabel.Text = "Line: " + x.ToString(CultureService.Service.CurrentUICulture) + "    Column: " + y.ToString(CultureService.Service.CurrentUICulture) + "    Ch: " + charOffset;
		}

        void ShowProgress(string taskName, int percentage)
		{
            taskNameLabel.Text = taskName;
            // A positive percentage shows a filled bar at that value (40 fills 40 of 100). Zero or
            // less switches to marquee and leaves the previous Value untouched.
            if (percentage > 0)
            {
                progresser.Style = ProgressBarStyle.Continuous;
                progresser.Value = percentage;
            }
            else
            {
                progresser.Style = ProgressBarStyle.Marquee;
            }

            taskNameLabel.Visible = true;
            progresser.Visible = true;
		}

        void UnshowProgresser()
        {
            taskNameLabel.Text = "";
            // Value returns to 0 so the next continuous display does not start from the old value.
            progresser.Value = 0;
            progresser.Visible = false;
            taskNameLabel.Visible = false;
        }
	}
}
