/*
 * A small control with a color swatch panel and a button beside it; whenever the swatch's
 * background color changes, Color takes that value and ColorChanged is raised.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	public class InPlaceColorPicker : UserControl
	{
		public InPlaceColorPicker()
		{
			InitializeComponent();
			OK = new Button();
			OK.Click += Ok_Click;
			panel1.Click += Panel1_Click;
			OK.Top = 0;
			OK.Text = "Select";
			// The button is placed at the swatch's right edge, which is why it is positioned after
			// InitializeComponent has created panel1.
			OK.Left = (panel1.Left + panel1.Width);
			panel1.BackColorChanged += Panel1_BackColorChanged;
			Controls.Add(OK);
		}

		private void Panel1_BackColorChanged(object sender, EventArgs e)
		{
			_Color = panel1.BackColor;
			// The swatch panel, not this control, is passed on as the sender.
			ColorChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// Setting Color only stores the value; it does not recolor the swatch, and the next swatch
		/// color change overwrites it.
		/// </summary>
		public Color Color
		{
			get{ return _Color; }
			set { _Color = value; }
		}
		private Color _Color = Color.White;

		private void Ok_Click(object sender, EventArgs e)
		{
		}

		public event EventHandler ColorChanged;

		Button OK = new Button();
		/// <summary>
		/// Clicking the swatch relabels the button from "Select" to "Apply".
		/// </summary>
		private void Panel1_Click(object sender, EventArgs e)
		{
			OK.Text = "Apply"; 
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private Panel panel1;
		System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(31, 23);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// InPlaceColorPicker
			// 
			this.Controls.Add(this.panel1);
			this.Name = "InPlaceColorPicker";
			this.Size = new System.Drawing.Size(151, 30);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
