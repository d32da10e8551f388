/*
 * Draws a combo box of theme classes with a rendered preview of each class's style. Items are
 * ThemeClass objects, and Theme points weakly to the theme whose styles are looked up by class
 * name. While the list is open, each item draws a GxPanel styled with the class's ThemeStyle into
 * a bitmap. The class name is then drawn over it in a framed white box. When the list is closed,
 * only the name box is drawn.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.UI.Framework.Packages;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Architecture.UI.Framework.Editors;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Packages.Patterns.Specification;
	using Jalnora.Packages.Patterns.Resources;

	public class ThemeClassesCombobox : ComboBox
	{
		/// <summary>
		/// Must hold a live theme before the list opens, because drawing reads Theme.GetTarget()
		/// without a null check.
		/// </summary>
		public WeakReference<Theme> Theme { get; set; }
		const int MarginWidth = 4;
		const int MarginHeight = 4;

		/// <summary>
		/// Toggled by the DropDown and DropDownClosed handlers so DrawItem can skip the costly
		/// preview for the closed edit area.
		/// </summary>
		public bool DropDownExpanded { get; private set; }

		public ThemeClassesCombobox() : base()
		{
			DrawMode = DrawMode.OwnerDrawVariable;
			DrawItem += new DrawItemEventHandler(ThemeClassesCombobox_DrawItem);
			MeasureItem += new MeasureItemEventHandler(ThemeClassesCombobox_MeasureItem);
			DropDown += new EventHandler(ThemeClassesCombobox_DropDown);
			DropDownClosed += new EventHandler(ThemeClassesCombobox_DropDownClosed);
			// The drop-down width follows the default size of a GxPanel, scaled for the screen
			// DPI, so previews fit the list.
			using (GxPanel a = new GxPanel()) 
				DropDownWidth = Common.Helpers.GDI.ScreenDPI.ScaleWidth(a.Width);
		}

		void ThemeClassesCombobox_DropDownClosed(object sender, EventArgs e)
		{
			DropDownExpanded = false;
		}

		void ThemeClassesCombobox_DropDown(object sender, EventArgs e)
		{
			DropDownExpanded = true;
		}

		void ThemeClassesCombobox_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			// Every item gets the same DPI-scaled height of 100 logical pixels and the full
			// control width.
			e.ItemHeight = Common.Helpers.GDI.ScreenDPI.ScaleHeight(100);
			e.ItemWidth = this.Width;
		}

		void ThemeClassesCombobox_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Index -1 arrives when there is no item to paint, such as an empty selection.
			if (e.Index < 0)
				return;
			ThemeClass themeClass = Items[e.Index] as ThemeClass;
			if (DropDownExpanded)
			{
				e.DrawBackground();
				ThemeStyle style = Theme.GetTarget().ThemeStyles.GetStyle(themeClass.Name);
				if (style != null)
				{
					using (GxPanel panel = new GxPanel())
					using (Bitmap bmp = new Bitmap(e.Bounds.Width, e.Bounds.Height - (2 * MarginHeight)))
					{
						panel.Update(Theme, new WeakReference<ThemeStyle>(style));
						panel.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));

						float height = bmp.Height;
						float ratio = height / bmp.Height;
						float width = bmp.Width * ratio;
						RectangleF rect = new RectangleF(e.Bounds.X + MarginWidth, e.Bounds.Y + MarginHeight, width, height);
						e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
						e.Graphics.DrawImage(bmp, rect);
					}
				}
			}
			SizeF size = e.Graphics.MeasureString(themeClass.Name, Font);
			using (Pen pen = new Pen(Color.FromArgb(92, 174, 229)))
			{
				e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, size.Width, size.Height);
				float borderWidth = pen.Width / 2.0f;
				// The fill is inset by half the pen width and shrunk by a full pen width so the
				// border stays visible; with a 1-pixel pen it starts 0.5 pixels in and is 1 pixel
				// smaller.
				e.Graphics.FillRectangle(Brushes.White, (e.Bounds.X + borderWidth), (e.Bounds.Y + borderWidth), (size.Width - pen.Width), (size.Height - pen.Width));
			}
			using (Brush brush = new SolidBrush(Color.FromArgb(92, 174, 229)))
			{
				e.Graphics.DrawString(themeClass.Name, Font, brush, new Point(e.Bounds.X, e.Bounds.Y));
			}
			e.DrawFocusRectangle();
		}

	}
}
