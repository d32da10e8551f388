/*
 * A drop-down property-grid editor for ColorType2 values that also accepts plain Color values.
 * EditValue shows a ColorType2EditControl in the editor service's drop-down, converting a Color to
 * ColorType2 with ColorType2Converter on the way in and back to Color on the way out. A message
 * filter is registered while the drop-down is open to note an Escape key-down, in which case
 * EditValue returns null. PaintValue draws the preview swatch: a crossed white box when the
 * converter reports no color, otherwise a filled rectangle.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Controls;
using System.Windows.Forms.Design;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class ColorType2Editor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public ColorType2Editor()
        {
			
		}

		public override bool IsDropDownResizable => false;

		public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
		{
			IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			bool isColorType = value is ColorType2;
			if (editorService != null)
			{
				using (ColorType2EditControl edit = new ColorType2EditControl(context, isColorType))
				{
					MessageFilter messageFilter = new MessageFilter();
					// The filter is added before DropDownControl, which blocks until the drop-down
					// closes, and is removed right after, so it only sees keys from this edit
					// session.
					Application.AddMessageFilter(messageFilter);
					if (isColorType)
						edit.Value = (ColorType2)value;
					else if (value is Color)
						edit.Value = new ColorType2Converter().ConvertFrom(context, null, value) as ColorType2;

					edit.EditorService = editorService;
					editorService.DropDownControl(edit);
					Application.RemoveMessageFilter(messageFilter);
					// An Escape pressed at any point during the session makes EditValue return
					// null.
					if (messageFilter.Cancel)
						return null;
					if(isColorType)
						return edit.Value;
					// The property held a Color, so the edited ColorType2 is converted back to
					// keep the property's type.
					return new ColorType2Converter().ConvertTo(context, null, edit.Value, typeof(System.Drawing.Color));
				}
			}
			return null;
		}

		class MessageFilter : IMessageFilter
		{
			public bool Cancel = false;
			public bool PreFilterMessage(ref Message msg)
			{
				if (msg.Msg == NA.WM_KEYDOWN)
				{
					Keys keyData = (Keys)(int)msg.WParam;
					if (keyData == Keys.Escape)
					{
						Cancel = true;
					}
				}
				// Returning false only observes the message; the key still reaches the edit
				// control.
				return false;
			}
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e != null && e.Context != null && e.Value != null &&
				(e.Context.PropertyDescriptor.Converter.CanConvertTo(e.Context, typeof(Color)) || e.Value is Color))
			{
				Graphics graphics = e.Graphics;
				if (e.Value is ColorType2 && ColorType2Converter.HasNoColor(e.Context, e.Value as ColorType2))
				{
					//paint transparent icon
					graphics.FillRectangle(Brushes.White, e.Bounds);
					graphics.DrawLine(Pens.LightGray, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom);
					graphics.DrawLine(Pens.LightGray, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Top);
					graphics.DrawRectangle(Pens.LightGray, e.Bounds);
				}
				else
				{
					// If this conversion yields no Color, painting falls through to the base
					// implementation.
					object color = e.Value is Color ? (Color)e.Value : e.Context.PropertyDescriptor.Converter.ConvertTo(e.Context, null, e.Value, typeof(Color));
					if (color is Color)
					{
						//paint colored icon
						graphics.DrawRectangle(Pens.Black, e.Bounds);
						using (Brush brush = new SolidBrush((Color)color))
						{
							// The fill starts one pixel in, so the top and left edges of the black
							// outline stay visible.
							graphics.FillRectangle(brush, e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 1, e.Bounds.Height - 1);
						}
						return;
					}
				}
			}
			base.PaintValue(e);
		}
	}

}
