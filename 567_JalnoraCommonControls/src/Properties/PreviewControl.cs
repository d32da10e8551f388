namespace Jalnora.Common.Controls.Properties
{
	using System.Drawing;
    using System.Windows.Forms;

    // This class is the control that is provided in the dropdown to show image previews
	internal class PreviewControl : Button
	{
        /// <summary>
        /// The editor supplies both the background color and the value to paint.
        /// </summary>
        private PropertyEditor editor;

        public PreviewControl(PropertyEditor editor)
        {            
            this.editor = editor;
            this.Cursor = Cursors.Default;
        }

		/// <summary>
		/// Overrides Control's OnPaint method.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Rectangle r = ClientRectangle;
			using (Brush br = new SolidBrush(editor.BackColor))
			{
				pe.Graphics.FillRectangle(br, r);
				// The value is painted over the filled background, and the one-pixel outline is
				// drawn last so the preview cannot cover it.
				editor.Editor.PaintValue(this.editor.Value, pe.Graphics, r);
				pe.Graphics.DrawRectangle(SystemPens.WindowText, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
		}
	}
}
