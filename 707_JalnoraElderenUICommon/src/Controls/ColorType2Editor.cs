/*
 * Property grid editor for ColorType2 values, also used for plain Color properties. It opens a
 * ColorType2EditControl, with the palette tab only when the property type is exactly ColorType2.
 * It converts the edited value back: a ColorType2 for ColorType2 properties, otherwise a
 * Drawing.Color through ColorType2Converter. Values that have no color are painted as a
 * crossed-out white box.
 */
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ColorEditor;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Drawing = System.Drawing;
using ColorTypeEditor = Jalnora.Common.Controls.Editors.ColorEditor.ColorTypeEditor;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class ColorType2Editor : ColorTypeEditor
	{
		public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
		{
			if (e != null && e.Context != null && e.Value != null)
			{
				var converter = e.Context.PropertyDescriptor.Converter;
				if (converter.CanConvertTo(e.Context, typeof(Drawing.Color)) || e.Value is Drawing.Color)
				{
					var graphics = e.Graphics;

					var value = e.Value as ColorType2;
					// A no-color value is drawn as a white box with light gray diagonals and a
					// light gray border. base.PaintValue still runs afterwards for every value.
					if (value != null && ColorType2Converter.HasNoColor(e.Context, value))
					{
						graphics.FillRectangle(Drawing.Brushes.White, e.Bounds);
						graphics.DrawLine(Pens.LightGray, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom);
						graphics.DrawLine(Pens.LightGray, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Top);
						graphics.DrawRectangle(Pens.LightGray, e.Bounds);
					}
				}
			}

			base.PaintValue(e);
		}

		protected override ColorEditControl NewColorEditControlInstance(ITypeDescriptorContext context, object value)
		{
			var showPaletteList = (context.PropertyDescriptor.PropertyType == typeof(ColorType2));
			return new ColorType2EditControl(context, showPaletteList);
		}

		protected override void AssignValueToEditor(ColorEditControl editor, object value)
		{
			var specificEditor = editor as ColorType2EditControl;
			if (specificEditor != null)
			{
				// A null value opens the editor with an empty ColorType2. Any other value that is
				// not a ColorType2, such as a Color, is left to the base class.
				var val = value as ColorType2;
				if (val != null)
					specificEditor.Value = val;
				else if (value == null)
					specificEditor.Value = new ColorType2();
				else
					base.AssignValueToEditor(editor, value);
			}
			else
				base.AssignValueToEditor(editor, value);
		}

		protected override object ReturnEditorValue(ColorEditControl editor, ITypeDescriptorContext context)
		{
			var specificEditor = editor as ColorType2EditControl;
			if (specificEditor != null)
			{
				if (context.PropertyDescriptor.PropertyType == typeof(ColorType2))
				{
					return specificEditor.Value;
				}
				else
				{
					// For properties that are not ColorType2, the picked value is converted to a
					// Drawing.Color before it is returned.
					return new ColorType2Converter().ConvertTo(context, null, specificEditor.Value, typeof(Drawing.Color));
				}
			}
			else
				return new ColorType2Converter().ConvertTo(context, null, editor.Value, typeof(Drawing.Color));
		}
	}
}
