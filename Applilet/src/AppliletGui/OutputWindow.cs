/*
 * An output pane built on ControlTextViewer that appends message pieces as text and tags every
 * document line they cover with the message object. The rendering overrides read that tag back to
 * colour whole lines by process level and to style the symbol spans inside symbol messages. The
 * mouse move, click and double-click handlers use the same tag to show a hand cursor over symbols,
 * pass symbol clicks to the message's assistant and run its default action. A click count stored
 * on the message changes the symbol's colour. The constructor must run InitializeComponent,
 * because that is where the click handlers are attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class OutputWindow : ControlTextViewer
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The single key under which each line stores the message that produced it; every tag read
		/// and write in the class uses it.
		/// </summary>
		private static System.Guid MessageDataKey = new System.Guid("{96A10FDE-10CA-4984-8404-00834AFD2D0D}");

		public OutputWindow()
			: base()
		{
			InitializeComponent();
		}

		public void AppendMessage(AbstractCoreMessagePieceBase message, bool allMessage)
		{
			int p = this.CurrentDocumentText.LineCount - 1;
			System.Drawing.Point i = this.CurrentDocumentText.InsertText(p, this.CurrentDocumentText.GetTextLength(p), message.Message);
			for (int l = p; l <= i.Y; l++)
			{
				this.CurrentDocumentText.SetTagData(l, MessageDataKey, message);
			}

			// The caret moves and the view scrolls only while the control is visible; hidden
			// appends still insert and tag the text.
			if (this.Visible)
			{
				this.SetDocumentCaretIndex(i, true, false);
				this.ScrollCaretIntoView();
			}

			return;
		}

		public void AppendMessageNewLine(AbstractCoreMessagePieceBase message, bool allMessage)
		{
			// Only pieces of type Message are written; any other piece is dropped without output.
			if (message.MessagePieceBaseType != CoreMessagePieceBaseType.Message)
			{
				return;
			}

			int p = this.CurrentDocumentText.LineCount - 1;
			// The trailing newline makes the next append start on a fresh line.
			System.Drawing.Point i = this.CurrentDocumentText.InsertText(p, this.CurrentDocumentText.GetTextLength(p), message.Message + Environment.NewLine);
			for (int l = p; l <= i.Y; l++)
			{
				this.CurrentDocumentText.SetTagData(l, MessageDataKey, message);
			}

			if (this.Visible)
			{
				this.SetDocumentCaretIndex(i, true, false);
				this.ScrollCaretIntoView();
			}

			return;
		}

		/// <summary>
		/// Clamps a point into the text area, then maps it to a document line. The visible row plus
		/// DisplayLineIndex gives the document line, clamped to the range 0 to LineCount minus 1.
		/// It returns -1 when no character lies under the point. Example: row 2 with
		/// DisplayLineIndex 10 gives 12.
		/// </summary>
		protected int GetLogicLineFormPoint(Point coordinate)
		{
			if (coordinate.Y < this.TopSpaceHeight)
			{
				int offsetPoint = TopSpaceHeight - coordinate.Y;
				coordinate.Y += offsetPoint;
			}
			else if (coordinate.Y > this.ClientRectangle.Height && (this.LogicalLineCount + this.DisplayLineIndex) < this.CurrentDocumentText.LineCount)
			{
				int offsetPoint = coordinate.Y - this.ClientRectangle.Height;
				coordinate.Y -= offsetPoint;
			}

			Point? characterIndex = this.GetCharacterIndex(coordinate, true, true);
			if ((characterIndex == null) && (coordinate.Y < 0))
			{
				coordinate.Y = 0;
				characterIndex = this.GetCharacterIndex(coordinate, true, true);
			}

			if (characterIndex != null)
			{
				Point p = (Point)characterIndex;
				p.Y += this.DisplayLineIndex;
				if (p.Y < 0)
				{
					return 0;
				}
				else if (p.Y < this.CurrentDocumentText.LineCount)
				{
					return p.Y;
				}
				else
				{
					return this.CurrentDocumentText.LineCount - 1;
				}
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Matches only on X, measuring the pixel width of the message prefix up to each span's
		/// StartIndex and EndIndex plus LeftSpaceWidth. The range is inclusive and the first
		/// matching span wins. Example: a 40 px prefix with a 4 px margin starts the span at x 44.
		/// </summary>
		private SymbolText HitTest(System.Drawing.Point point, CoreMessagePieceSysmbolProcess symbolmsg)
		{
			foreach (SymbolText symbl in symbolmsg.SymbolTexts)
			{
				int startpoint = this.GetTextWidth(this.Font, symbolmsg.Message.Substring(0, symbl.StartIndex)) + this.LeftSpaceWidth;
				int endpoint = this.GetTextWidth(this.Font, symbolmsg.Message.Substring(0, symbl.EndIndex)) + this.LeftSpaceWidth;
				if ((point.X >= startpoint) && (point.X <= endpoint))
				{
					return symbl;
				}
			}
			return null;
		}

		private SymbolText HitTest(int charindex, CoreMessagePieceSysmbolProcess symbolmsg)
		{
			foreach (SymbolText symbl in symbolmsg.SymbolTexts)
			{
				// The span is half-open, so the character at EndIndex is outside it.
				if (charindex >= symbl.StartIndex && charindex < symbl.EndIndex)
				{
					return symbl;
				}
			}
			return null;
		}

		/// <summary>
		/// Underline is cleared for every character and set again only for symbol characters.
		/// logicalLineIndex is a screen row, so DisplayLineIndex is added to find the tagged
		/// document line.
		/// </summary>
		protected override TextScreenCharacterStyle NotifyCharacterStyleRequest(int logicalLineIndex, int characterIndex, char ch, TextScreenCharacterStyle currentStyle)
		{
			TextScreenCharacterStyle retStyle = base.NotifyCharacterStyleRequest(logicalLineIndex, characterIndex, ch, currentStyle);
			retStyle.IsUnderline = false;
			if (logicalLineIndex < this.CurrentDocumentText.LogicalLineCount)
			{
				object tag = this.CurrentDocumentText.GetTagData(logicalLineIndex + this.DisplayLineIndex, MessageDataKey);
				CoreMessagePieceSysmbolProcess messageBase = tag as CoreMessagePieceSysmbolProcess;
				if (messageBase != null)
				{
					SymbolText symbl = this.HitTest(characterIndex, messageBase);
					if (symbl != null)
					{
						// A symbol that has been clicked at least once is drawn brown in place of
						// its configured foreground colour.
						if (messageBase.GetData<int>("clickcount", -1) > 0)
						{
							retStyle.ForeColor = Color.Brown;
						}
						else
						{
							retStyle.ForeColor = symbl.SymbolTextDisplayStyle.SymbolForeColor;
						}

						retStyle.BackColor = symbl.SymbolTextDisplayStyle.SymbolBackColor;
						retStyle.IsBold = symbl.SymbolTextDisplayStyle.SymbolDisplayFont.Bold;
						retStyle.IsItalic = symbl.SymbolTextDisplayStyle.SymbolDisplayFont.Italic;

						// The underline applies only when the mouse cursor is on the row being
						// drawn. OnMouseMove refreshes on each move, so the underline follows the
						// pointer.
						int? line = this.GetLineIndex(this.PointToClient(Cursor.Position), true);
						if ((line != null) && ((int)line == logicalLineIndex))
						{
							retStyle.IsUnderline = true;
						}
					}
				}
			}
			return retStyle;
		}

		protected override TextScreenLineStyle NotifyLineStyleRequest(int logicalLineIndex, TextScreenLineStyle currentStyle)
		{
			TextScreenLineStyle retStyle = base.NotifyLineStyleRequest(logicalLineIndex, currentStyle);
			// The second test makes sure the document line exists before its tag is read.
			if (logicalLineIndex < this.CurrentDocumentText.LogicalLineCount && this.CurrentDocumentText.LineCount > (logicalLineIndex + this.DisplayLineIndex))
			{
				object tag = this.CurrentDocumentText.GetTagData(logicalLineIndex + this.DisplayLineIndex, OutputWindow.MessageDataKey);
				CoreMessagePieceProcess messageBase = tag as CoreMessagePieceProcess;
				if (messageBase != null)
				{
					// Error and Ananer lines are drawn red and Warning lines blue; other levels
					// keep the base style.
					if (messageBase.ProcessLevel == CoreMessageLevel.Error || messageBase.ProcessLevel == CoreMessageLevel.Ananer)
					{
						retStyle.ForeColor = Color.Red;
					}
					else if (messageBase.ProcessLevel == CoreMessageLevel.Warning)
					{
						retStyle.ForeColor = Color.Blue;
					}
				}
			}

			return retStyle;
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Point temppoint = e.Location;
			int? lin = this.GetLineIndex(e.Location, true);
			// The cursor is reset to an I-beam on each move and becomes a hand only over a symbol
			// span.
			this.Cursor = Cursors.IBeam;
			if (lin != null && (int)lin + this.DisplayLineIndex < this.CurrentDocumentText.LogicalLineCount)
			{
				object tag = this.CurrentDocumentText.GetTagData((int)lin + this.DisplayLineIndex, OutputWindow.MessageDataKey);
				CoreMessagePieceSysmbolProcess messageBase = tag as CoreMessagePieceSysmbolProcess;
				if (messageBase != null)
				{
					if (this.HitTest(temppoint, messageBase) != null)
					{
						this.Cursor = Cursors.Hand;
					}
				}
			}

			// Repaints on every move so the hover underline in NotifyCharacterStyleRequest is
			// redrawn.
			this.Refresh();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Handles left clicks only. A message with no assistant gets a DefautSymbolTextOperator
		/// built with null, and its symbol click runs only if that object implements
		/// ICoreSymbolMessageAssistant.
		/// </summary>
		private void OutputWindow_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			ControlTextViewer win = (ControlTextViewer)sender;
			int? lin = this.GetLineIndex(e.Location, true);
			if (lin != null && (int)lin + this.DisplayLineIndex < this.CurrentDocumentText.LogicalLineCount)
			{
				object tag = win.CurrentDocumentText.GetTagData((int)lin + this.DisplayLineIndex, OutputWindow.MessageDataKey);
				AbstractCoreMessagePieceBase messageBase = tag as AbstractCoreMessagePieceBase;
				if (messageBase != null)
				{
					ICoreMessageAssistant oper = messageBase.MessageAssistant;
					if (oper == null)
					{
						oper = new DefautSymbolTextOperator(null);
					}

					if (oper != null)
					{
						try
						{
							CoreMessagePieceSysmbolProcess message = messageBase as CoreMessagePieceSysmbolProcess;
							if (message != null)
							{
								SymbolText symbl = this.HitTest(e.Location, message);
								if (symbl != null)
								{
									ICoreSymbolMessageAssistant eidt = oper as ICoreSymbolMessageAssistant;
									if (eidt != null)
									{
										eidt.SymbolClick(symbl, message);
										// GetData returns -1 when the key is absent, so the first
										// click stores 1 and later clicks add one.
										int clickcount = message.GetData<int>("clickcount", -1);
										if (clickcount == -1)
										{
											message.SetData<int>("clickcount", 1);
										}
										else
										{
											message.SetData<int>("clickcount", clickcount + 1);
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Only exceptions whose exact type is Exception or SystemException are
							// rethrown. Derived types such as InvalidOperationException are
							// swallowed.
							if (ex.GetType() == typeof(System.Exception))
							{
								throw;
							}
							else if (ex.GetType() == typeof(SystemException))
							{
								throw;
							}
						}
					}
				}
			}
		}

		private void OutputWindow_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			ControlTextViewer win = (ControlTextViewer)sender;
			int? index = this.GetLineIndex(e.Location, true);
			if (index != null && (int)index + this.DisplayLineIndex < this.CurrentDocumentText.LogicalLineCount)
			{
				object tag = win.CurrentDocumentText.GetTagData((int)index + this.DisplayLineIndex, OutputWindow.MessageDataKey);
				AbstractCoreMessagePieceBase messageBase = tag as AbstractCoreMessagePieceBase;
				// Unlike the single-click handler, no fallback operator is created here, so a
				// message without its own assistant does nothing on double-click.
				ICoreMessageAssistant oper = messageBase != null ? messageBase.MessageAssistant : null;
				if (messageBase != null && oper != null)
				{
					try
					{
						oper.DoDefaultAction(messageBase);
					}
					catch (Exception ex)
					{
						if (ex.GetType() == typeof(System.Exception))
						{
							throw;
						}
						else if (ex.GetType() == typeof(SystemException))
						{
							throw;
						}
					}
				}

			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets designer size and scaling and attaches the click and double-click handlers; without
		/// this call clicks have no effect.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// OutputWindow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "OutputWindow";
			this.Size = new System.Drawing.Size(399, 236);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OutputWindow_MouseClick);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OutputWindow_MouseDoubleClick);
			this.ResumeLayout(false);
		}
	}
}
