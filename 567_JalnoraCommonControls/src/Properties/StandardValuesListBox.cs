/*
 * Owner-draws a borderless list of standard values for a PropertyEditor. When the editor can paint
 * values, each item gets a painted preview, either filling the row or as a 20-pixel swatch before
 * the text. Text comes from the editor's GetValueAsText. Row heights are scaled for screen DPI.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using System.Drawing;

namespace Jalnora.Common.Controls.Properties
{
	internal class StandardValuesListBox : ListBox
	{
		// Fields
        PropertyEditor m_editor;

		// Methods
        public StandardValuesListBox(PropertyEditor control)
		{
			m_editor = control;
			BorderStyle = BorderStyle.None;
			IntegralHeight = false;
			// Variable draw mode makes OnMeasureItem run for each item, so each row's height can
			// be DPI-scaled.
			DrawMode = DrawMode.OwnerDrawVariable;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			// The index is -1 when there is no item to draw; the background is still cleared
			// first.
			if ((e.Index < 0) || (e.Index >= Items.Count))
			{
				return;
			}
			object value = Items[e.Index];
			Rectangle bounds = e.Bounds;
            if (m_editor.m_paintValueSupported)
			{
                using (Pen pen = new Pen(this.ForeColor))
                {
                    Rectangle rect = e.Bounds;
                    // DrawRectangle outlines one pixel past the given height, so the shorter rect
                    // keeps the bottom border inside the row.
                    rect.Height--;
                    if (m_editor.ShowPreviewOnly)
                    {
                        rect.X += 2;
                        rect.Width -= 5;
                    }
                    else
                    {
                        rect.Width = 20;
                        rect.X += 2;

                        // The text starts after the swatch: a 2-pixel margin plus the 20-pixel
                        // width gives 22.
                        bounds.X += 22;
                        bounds.Width -= 22;
                    }

                    m_editor.Editor.PaintValue(value, e.Graphics, rect);
                    e.Graphics.DrawRectangle(pen, rect);
                }
			}
			// Text is skipped only when preview-only mode is on and painting is supported.
			if ((!m_editor.ShowPreviewOnly || !m_editor.m_paintValueSupported))
			{
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    using (StringFormat format = new StringFormat())
                    {
                        e.Graphics.DrawString(m_editor.GetValueAsText(value), this.Font, brush, (RectangleF)bounds, format);
                    }
                }
			}
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
            // Adds 2 pixels of padding after scaling the default height.
            e.ItemHeight = ScreenDPI.ScaleHeight(e.ItemHeight) + 2;
		}

	}




}
