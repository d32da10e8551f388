// Stand-in for VisualHint.SmartPropertyGrid.CustomDrawManager, LightColorDrawManager, PropertyFeel and
// PropertyValidatorBase (VisualHint.SmartPropertyGrid.dll): how the grid draws its rows and comments, how a
// property's value is edited in place, and the check a new value passes before it is written.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
	public class CustomDrawManager
	{
		public virtual void DrawCommentsGap(Graphics graphics, Rectangle rect)
		{
			using (Brush brush = new SolidBrush(SystemColors.Control))
				graphics.FillRectangle(brush, rect);
		}

		public virtual void DrawCommentsBackground(Graphics graphics, Rectangle rect)
		{
			using (Brush brush = new SolidBrush(SystemColors.Info))
				graphics.FillRectangle(brush, rect);
		}

		public virtual void DrawCommentText(Graphics graphics, Rectangle rect, PropertyEnumerator propEnum)
		{
			Property property = propEnum.Property;
			if (property == null)
				return;
			Font font = SystemFonts.DefaultFont;
			using (Font bold = new Font(font, FontStyle.Bold))
			{
				TextRenderer.DrawText(graphics, property.DisplayName, bold, rect, SystemColors.InfoText, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				Rectangle textRect = new Rectangle(rect.X, rect.Y + bold.Height + 2, rect.Width, rect.Height - bold.Height - 2);
				TextRenderer.DrawText(graphics, property.Comment ?? string.Empty, font, textRect, SystemColors.InfoText, TextFormatFlags.Left | TextFormatFlags.WordBreak);
			}
		}

		/// <summary>Background of a category row, filled with its two colours from left to right.</summary>
		public virtual void DrawCategoryBackground(Graphics graphics, Rectangle rect, bool root)
		{
			using (Brush brush = new SolidBrush(SystemColors.Control))
				graphics.FillRectangle(brush, rect);
		}

		public virtual Font CategoryFont(Font font)
		{
			return font;
		}

		/// <summary>The +/- glyph of an expandable row.</summary>
		public virtual void DrawGlyph(Graphics graphics, Rectangle rect, bool expanded)
		{
			Rectangle box = new Rectangle(rect.X + (rect.Width - 9) / 2, rect.Y + (rect.Height - 9) / 2, 8, 8);
			graphics.DrawRectangle(SystemPens.ControlDark, box);
			graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
			if (!expanded)
				graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
		}
	}

	public class LightColorDrawManager : CustomDrawManager
	{
		Color m_categoryLeft = SystemColors.ControlLight, m_categoryRight = SystemColors.ControlLight;
		Color m_subCategoryLeft = SystemColors.ControlLightLight, m_subCategoryRight = SystemColors.ControlLightLight;

		public bool UseBoldFontForCategories { get; set; }

		public void SetCategoryBackgroundColors(Color left, Color right)
		{
			m_categoryLeft = left;
			m_categoryRight = right;
		}

		public void SetSubCategoryBackgroundColors(Color left, Color right)
		{
			m_subCategoryLeft = left;
			m_subCategoryRight = right;
		}

		public override void DrawCategoryBackground(Graphics graphics, Rectangle rect, bool root)
		{
			if (rect.Width <= 0 || rect.Height <= 0)
				return;
			using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, root ? m_categoryLeft : m_subCategoryLeft, root ? m_categoryRight : m_subCategoryRight, 0f))
				graphics.FillRectangle(brush, rect);
		}

		public override Font CategoryFont(Font font)
		{
			return UseBoldFontForCategories ? new Font(font, FontStyle.Bold) : font;
		}
	}

	/// <summary>How a property's value is edited in place: the control the grid puts over the value.</summary>
	public class PropertyFeel
	{
		public PropertyFeel(PropertyGrid grid)
		{
			Grid = grid;
		}

		internal PropertyFeel(PropertyGrid grid, string name) : this(grid)
		{
			Name = name;
		}

		public PropertyGrid Grid { get; }
		public string Name { get; }

		/// <summary>
		/// A combo box of the standard values where the converter gives them ("list", or any feel over such
		/// a value), else a text box; "editpwd" and password properties hide what is typed.
		/// </summary>
		public virtual Control CreateEditor(PropertyEnumerator propEnum)
		{
			Property property = propEnum.Property;
			PropertyValue value = property.Value;
			PropertyTypeDescriptorContext context = value.GetTypeDescriptorContext(propEnum);
			TypeConverter converter = context.PropertyDescriptor.Converter;
			if (converter.GetStandardValuesSupported(context) && Name != "edit" && Name != "editpwd")
			{
				ComboBox combo = new ComboBox { DropDownStyle = converter.GetStandardValuesExclusive(context) ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown };
				foreach (object standard in converter.GetStandardValues(context))
					combo.Items.Add(converter.ConvertToString(context, CultureInfo.CurrentCulture, standard));
				combo.Text = value.DisplayString;
				if (combo.DropDownStyle == ComboBoxStyle.DropDownList)
					combo.SelectedItem = value.DisplayString;
				return combo;
			}
			TextBox box = new TextBox { BorderStyle = BorderStyle.None, Text = property.IsPassword ? string.Empty : value.DisplayString };
			if (property.IsPassword || Name == "editpwd")
				box.UseSystemPasswordChar = true;
			return box;
		}
	}

	/// <summary>Checks a value before the grid writes it.</summary>
	public abstract class PropertyValidatorBase
	{
		/// <summary>False refuses the value; modify tells whether the validator may change it.</summary>
		public abstract bool Check(object value, bool modify);
	}
}
