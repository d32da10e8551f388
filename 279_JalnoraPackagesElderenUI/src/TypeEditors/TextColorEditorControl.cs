/*
 * Owner-drawn list box that shows a property's standard TextColor values, each as a colour swatch
 * followed by the colour name. Start stores the incoming value and fills the list from the
 * property's converter. Picking an item replaces m_value, which Value returns. The control's Width
 * is also exposed through ISizeable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Elderen.Common.CustomTypes;
using VisualHint.SmartPropertyGrid.JalnoraUI;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class TextColorEditorControl : ListBox, ISizeable
	{
		private TextColor m_value;

		private const int LINE_HEIGHT = 13;
		private const int COLOR_WIDTH = 21;
		private const int COLOR_HEIGHT = 8;
		private const int COLOR_MARGIN = 2;
		private const int TEXT_SEPARATION = 3;

		public TextColorEditorControl()
		{
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = LINE_HEIGHT;
			BorderStyle = BorderStyle.None;

			SelectedValueChanged += new EventHandler(TextColorEditorControl_SelectedValueChanged);
		}

		private void TextColorEditorControl_SelectedValueChanged(object sender, EventArgs e)
		{
			if (SelectedItem != null)
			{
				m_value = SelectedItem as TextColor;
			}
		}

		public void Start(ITypeDescriptorContext context, System.Windows.Forms.Design.IWindowsFormsEditorService edSvc, object value)
		{
			// A value that is not a TextColor leaves m_value null. Start fills the list but
			// selects no item, so m_value keeps the incoming value until the user picks one.
			m_value = value as TextColor;
			LoadStdValues(context);
		}

		public object Value
		{
			get { return m_value; }
		}

		private void LoadStdValues(ITypeDescriptorContext context)
		{
			// Requires context.PropertyDescriptor and its Converter. Every standard value must be
			// a TextColor, or the loop's cast throws.
			foreach (TextColor textColor in context.PropertyDescriptor.Converter.GetStandardValues(context))
			{
				this.Items.Add(textColor);
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();

			TextColor color = (TextColor) Items[e.Index];

			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(e.ForeColor))
			{
				// The text starts after the swatch: left + 21 + 2 + 3 = 26 pixels in.
				e.Graphics.DrawString(color.Color.Name, e.Font, brush, e.Bounds.Left + COLOR_WIDTH + COLOR_MARGIN + TEXT_SEPARATION, e.Bounds.Top);
			}

			// The swatch is a 21 by 8 box, offset 2 pixels right and down inside the 13-pixel row,
			// and outlined in black.
			System.Drawing.Rectangle rect = e.Bounds;
			rect.X += COLOR_MARGIN;
			rect.Y += COLOR_MARGIN;
			rect.Width = COLOR_WIDTH;
			rect.Height = COLOR_HEIGHT;
			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(color.Color))
			{
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect);
			}

			base.OnDrawItem(e);
		}

		#region ISizeable Members

		int ISizeable.Width
		{
			get
			{
				return Width;
			}
			set
			{
				Width = value;
			}
		}

		#endregion
	}
}
