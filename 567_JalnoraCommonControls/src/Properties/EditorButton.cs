namespace Jalnora.Common.Controls.Properties
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.Security.Permissions;

	/// <summary>
	/// This class is used to render the button used to launch
	/// dialogs or dropdowns.
	/// </summary>
	internal class EditorButton : Button
	{
		private bool m_dialog;
        private bool m_pushed;

		/// <summary>
		/// Creates a new EditorButton.
		/// </summary>
		public EditorButton() {
			// Selectable but out of the tab order, so clicking can focus the button while Tab
			// skips it.
			SetStyle(ControlStyles.Selectable, true);
			this.BackColor = SystemColors.Control;
			this.ForeColor = SystemColors.ControlText;
            TabStop = false;
			IsDefault = false;
			m_dialog = false;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Indicates whether this EditorButton is a dialog button.  If false, it
		/// is a combo button.
		/// </summary>
		public bool IsDialog {
			get {
				return m_dialog;
			}
			set {
				m_dialog = value;
				// Repaint, because the dialog and combo styles draw differently.
				Invalidate();
			}
		}

		/// <summary>
		/// Overrides Control's OnMouseDown method.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs arg) {
			base.OnMouseDown(arg);
            if (arg.Button == MouseButtons.Left)
            {

                // Only the left button sets the pushed look, and only on release is it cleared, so
                // right clicks leave the drawing alone.
                m_pushed = true;
                Invalidate();
            }
		}

		/// <summary>
		/// Overrides Control's OnMouseUp method.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs arg) {
			base.OnMouseUp(arg);
            if (arg.Button == MouseButtons.Left)
            {
                m_pushed = false;
                Invalidate();
            }
		}

/// <summary>
/// Overrides Control's OnPaint method.
/// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            Rectangle r = ClientRectangle;

            if (m_dialog)
            {
                // Dialog style keeps the normal button face and adds three 2x2 dots centered
                // horizontally near the bottom; on a 16-pixel-wide button they start at x = 3, 5
                // pixels above the bottom.
                base.OnPaint(pe);
                int x = r.X + r.Width / 2 - 5;
                int y = r.Bottom - 5;
                using (Brush b = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
                {
                    g.FillRectangle(b, x, y, 2, 2);
                    g.FillRectangle(b, x + 4, y, 2, 2);
                    g.FillRectangle(b, x + 8, y, 2, 2);
                }
            }
            else
            {
                // Combo style draws the whole face itself; a disabled state takes priority over
                // pushed.
                ControlPaint.DrawComboButton(g, ClientRectangle,
                    !Enabled ? ButtonState.Inactive : m_pushed ? ButtonState.Pushed : ButtonState.Normal);
            }
        }
    }
}
