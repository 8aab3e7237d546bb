/*
 * Wraps a pad descriptor in a dock pane and puts the pad's control into the pane at most once,
 * filling the pane. The constructor, Show (when the pane is the first visible one in its dock
 * area), Activate and reopening after a close all call the same guarded routine. Only the first
 * call does any work.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinDock;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	[Serializable]
	public class AppliletDockableControlPane : DockableControlPane
	{
		private PadDescriptor padDescriptor;
		private bool isInitialized;

		public AppliletDockableControlPane(PadDescriptor padDescriptor)
		{
			this.padDescriptor = padDescriptor;
			base.Text = padDescriptor.Title;
			this.MdiChildIcon = padDescriptor.Icon;
			this.CreatePad();
		}

		public void DettachPad()
		{
			// Only drops the descriptor reference; the control already placed in the pane stays
			// there.
			this.padDescriptor = null;
		}

		public override void Show()
		{
			base.Show();
            if (DisplaySize.Width > 0 && DockAreaPane.FirstVisiblePane == this)
			{
				this.CreatePad();
			}
		}

		public override bool Activate()
		{
			this.CreatePad();
			return base.Activate();
		}

		public override bool Closed
		{
			set
			{
				if (base.Closed)
				{
					this.CreatePad();
				}
				base.Closed = value;
			}
		}

		/// <summary>
		/// The flag is set before the pad is read, so a descriptor whose Pad is null is not asked
		/// again and the pane stays without a control.
		/// </summary>
		private void CreatePad()
		{
			if (!this.isInitialized)
			{
				this.isInitialized = true;
				IPad pad = this.padDescriptor.Pad;
				if (pad == null)
				{
					return;
				}
				Control control = pad.Control;
				control.Dock = DockStyle.Fill;
				base.Control = control;
			}
		}

		public PadDescriptor PadDescriptor
		{
			get
			{
				return this.padDescriptor;
			}
		}
	}
}
