using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	/// <summary>
	/// Editor of color properties.
	/// </summary>
	public class ColorTypeEditor : UITypeEditor
	{
		const int CheckerSize = 4;

		/// <summary>
		/// A gray and white checkerboard, drawn under a color so that its transparency shows.
		/// </summary>
		public static Bitmap CreateAlphaBackground(int width, int height)
		{
			Bitmap bitmap = new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				for (int y = 0; y < height; y += CheckerSize)
				{
					for (int x = (y / CheckerSize % 2) * CheckerSize; x < width; x += 2 * CheckerSize)
					{
						g.FillRectangle(Brushes.LightGray, x, y, CheckerSize, CheckerSize);
					}
				}
			}
			return bitmap;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Drops down a ColorEditControl showing value; the value chosen is returned when the
		/// editor was closed with OK, the old one otherwise.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider != null ? provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService : null;
			if (service == null)
				return value;
			using (ColorEditControl editor = NewColorEditControlInstance(context, value))
			{
				editor.EditorService = service;
				AssignValueToEditor(editor, value);
				service.DropDownControl(editor);
				return editor.Accepted ? ReturnEditorValue(editor, context) : value;
			}
		}

		protected virtual ColorEditControl NewColorEditControlInstance(ITypeDescriptorContext context, object value)
		{
			return new ColorEditControl(context, true);
		}

		protected virtual void AssignValueToEditor(ColorEditControl editor, object value)
		{
			if (value is Color)
				editor.Value = (Color)value;
		}

		protected virtual object ReturnEditorValue(ColorEditControl editor, ITypeDescriptorContext context)
		{
			return editor.Value;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Paints the color (a Color, or a value the property's converter turns into one) over the
		/// checkerboard, so that its transparency shows.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e == null || e.Value == null)
				return;
			Color color;
			if (e.Value is Color)
				color = (Color)e.Value;
			else if (e.Context != null && e.Context.PropertyDescriptor != null && e.Context.PropertyDescriptor.Converter.CanConvertTo(e.Context, typeof(Color)))
				color = (Color)e.Context.PropertyDescriptor.Converter.ConvertTo(e.Context, null, e.Value, typeof(Color));
			else
				return;
			if (color.IsEmpty)
				return;
			using (Bitmap back = CreateAlphaBackground(e.Bounds.Width, e.Bounds.Height))
				e.Graphics.DrawImage(back, e.Bounds.Location);
			using (Brush brush = new SolidBrush(color))
				e.Graphics.FillRectangle(brush, e.Bounds);
		}
	}
}
