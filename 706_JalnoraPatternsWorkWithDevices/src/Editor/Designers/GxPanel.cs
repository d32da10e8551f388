/*
 * Draws a preview box for a theme style as nested layers: background, border, padding and content,
 * with an optional image and a centered caption. Update resets the panel with InitializeState,
 * then reads margin, padding, colors, border width, image and font from the style's properties.
 * Hovering sets Mode to Highlighted and leaving sets it back to Normal. Both handlers call Update
 * again with the stored theme and style, so the highlighted variants of some properties are shown.
 * The appearance setters call Invalidate, so OnPaint redraws after each change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
using System.ComponentModel;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	/// <summary>
	/// Makes the class open in the code editor instead of the Windows Forms designer.
	/// </summary>
	[DesignerCategory("Code")]
	public class GxPanel : Panel
	{
		public enum ControlMode { Normal, Highlighted }

		/// <summary>
		/// Passed to GetPath as the corner size for all three layers; OnPaint casts it to int,
		/// dropping any fraction.
		/// </summary>
		public float BorderRadious
		{
			get { return mBorderRadious; }
			set
			{
				mBorderRadious = value;
				Invalidate();
			}
		}
		private int mBorderWidth;
		private float mBorderRadious;

		/// <summary>
		/// Kept so the hover handlers can run Update again with the same theme and style.
		/// </summary>
		private WeakReference<Theme> mTheme;
		private WeakReference<ThemeStyle> mStyle;

		public int BorderWidth
		{
			get { return mBorderWidth; }
			set
			{
				mBorderWidth = value;
				Invalidate();
			}
		}
		public string Caption { get; set; }

		public Color BorderColor
		{
			get { return mBorderColor; }
			set
			{
				mBorderColor = value;
				Invalidate();
			}
		}
		public Color PaddingColor
		{
			get { return mPaddingColor; }
			set
			{
				mPaddingColor = value;
				Invalidate();
			}
		}

		public Color ContentColor
		{
			get { return mContentColor; }
			set
			{
				mContentColor = value;
				Invalidate();
			}
		}
		private Color mContentColor = Color.Orange;
		private Color mPaddingColor = Color.Green;
		private Color mBorderColor = Color.Black;
		public GxPanel()
		{
			// UserPaint, AllPaintingInWmPaint and DoubleBuffer make OnPaint draw everything in one
			// buffered pass, and ResizeRedraw repaints on every resize.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			Mode = ControlMode.Normal;
			InitializeState();
			MouseHover += GxPanel_MouseHover;
			MouseLeave += GxPanel_MouseLeave;
		}

		/// <summary>
		/// Sets every visible setting to a default. Update calls it first, so a property the style
		/// leaves unset falls back to these values rather than keeping a previous style's value.
		/// </summary>
		public void InitializeState()
		{
			BackColor = Color.FromArgb(255, 224, 192);
			BackgroundImageLayout = ImageLayout.Stretch;
			BorderColor = Color.LightGray;
			BorderRadious = 0;
			BorderWidth = 0;
			Caption = "Caption";
			ContentColor = Color.FromArgb(0, 192, 192);
			Location = new Point(0, 12);
			Margin = new Padding(0);
			PaddingColor = Color.PaleGreen;
		}

		private void GxPanel_MouseLeave(object sender, System.EventArgs e)
		{
			Mode = ControlMode.Normal;
			// Rebuilds all settings so the mode-specific properties are read again.
			Update(mTheme, mStyle);
			Invalidate();

		}

		private void GxPanel_MouseHover(object sender, System.EventArgs e)
		{
			Mode = ControlMode.Highlighted;
			Update(mTheme, mStyle);
			Invalidate();
		}

		/// <summary>
		/// r is the width and height of each corner arc's bounding box, so r = 10 gives corners of
		/// radius 5; r of 0 or less yields a plain rectangle.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetPath(Rectangle rc, int r)
		{
			int x = rc.X;
			int y = rc.Y;
			int width = rc.Width;
			int height = rc.Height;

			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

			if (r > 0)
			{
				path.AddArc(x, y, r, r, 180, 90);
				path.AddArc(x + width - r, y, r, r, 270, 90);
				path.AddArc(x + width - r, y + height - r, r, r, 0, 90);
				path.AddArc(x, y + height - r, r, r, 90, 90);
				path.CloseFigure();

			}
			else
			{
				path.AddRectangle(rc);
			}
			return path;
		}

		/// <summary>
		/// Each layer is inset from the one before it. Take a 100x50 panel with Margin 5 on all
		/// sides, BorderWidth 2 and Padding 3: the border fills 90x40 at (5,5), the padding fills
		/// 86x36 at (7,7) and the content fills 80x30 at (10,10).
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The whole area is filled with BackColor first; this color stays visible only in the
			// margin.
			using (SolidBrush br = new SolidBrush(BackColor))
				e.Graphics.FillRectangle(br, new Rectangle(new Point(0, 0), Size));

			Size sizeout = new Size(Size.Width - this.Margin.Right - this.Margin.Left, Size.Height - this.Margin.Top - Margin.Bottom);
			Point pointout = new Point(Margin.Left, Margin.Top);
			using (SolidBrush br = new SolidBrush(Color.Red))
			using (Pen p = new Pen(br, (float)BorderWidth))
			using (var path = GetPath(new Rectangle(pointout, sizeout), (int)BorderRadious))
			using (SolidBrush brush = new SolidBrush(BorderColor))
				e.Graphics.FillPath(brush, path);

			Size sizemiddle = new Size(sizeout.Width - BorderWidth * 2, sizeout.Height - BorderWidth * 2);
			Point pointmiddle = new Point(pointout.X + BorderWidth, pointout.Y + BorderWidth);
			using (var path = GetPath(new Rectangle(pointmiddle, sizemiddle), (int)BorderRadious))
			using (SolidBrush brush = new SolidBrush(PaddingColor))
				e.Graphics.FillPath(brush, path);

			Size sizein = new Size(sizemiddle.Width - Padding.Left - Padding.Right, sizemiddle.Height - Padding.Top - Padding.Bottom);
			Rectangle rect = new Rectangle(new Point(pointmiddle.X + this.Padding.Left, pointmiddle.Y + this.Padding.Top), sizein);
			using (var path = GetPath(rect, (int)BorderRadious))
			using (SolidBrush brush = new SolidBrush(ContentColor))
				e.Graphics.FillPath(brush, path);

			// The image is drawn unscaled over the padding rectangle, clipped to it, on top of the
			// content fill.
			if (BackgroundImage != null)
				e.Graphics.DrawImageUnscaledAndClipped(BackgroundImage, new Rectangle(pointmiddle, sizemiddle));

			// The caption is centered in the content rectangle, using ForeColor and Font.
			if (!string.IsNullOrEmpty(Caption))
			{
				using (StringFormat stringFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				using (SolidBrush brush = new SolidBrush(ForeColor))
					e.Graphics.DrawString(Caption, Font, brush, rect, stringFormat);
			}
		}

		public static Point Center(Rectangle rect)
		{
			return new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
		}
		public ControlMode Mode { get; set; }

		/// <summary>
		/// Reads the first run of digits in val and ignores everything else: "12px" gives 12,
		/// "1.5em" gives 1 and "-4" gives 4. Null, empty or digit-free text gives 0, and so does a
		/// run too large for an int.
		/// </summary>
		private static int Parse(string val)
		{
			if (string.IsNullOrEmpty(val))
				return 0;

			Match m = Regex.Match(val, "\\d+");
			int i;
			if (m.Success)
			{
				try
				{
					i = int.Parse(m.Value);
				}
				catch
				{
					i = 0;
				}
			}
			else return 0;
			return i;
		}

		/// <summary>
		/// Style lengths are strings, possibly with units, and Parse keeps only their integer part.
		/// A null style leaves the defaults set by InitializeState.
		/// </summary>
		internal void Update(WeakReference<Theme> theme, WeakReference<ThemeStyle> style)
		{
			InitializeState();
			mTheme = theme;
			mStyle = style;

			if (mStyle == null)
				return;
			TypeDescriptorContext typeDescriptor = new TypeDescriptorContext(null, mStyle);

			string marginTop = mStyle.GetTarget().GetPropertyValue<string>("sd_margin_top");
			string marginLeft = mStyle.GetTarget().GetPropertyValue<string>("sd_margin_left");
			string marginBottom = mStyle.GetTarget().GetPropertyValue<string>("sd_margin_bottom");
			string marginRight = mStyle.GetTarget().GetPropertyValue<string>("sd_margin_right");

			string paddingTop = mStyle.GetTarget().GetPropertyValue<string>("sd_padding_top");
			string paddingLeft = mStyle.GetTarget().GetPropertyValue<string>("sd_padding_left");
			string paddingBottom = mStyle.GetTarget().GetPropertyValue<string>("sd_padding_bottom");
			string paddingRight = mStyle.GetTarget().GetPropertyValue<string>("sd_padding_right");

			Margin = new Padding(Parse(marginLeft),
									Parse(marginTop),
									Parse(marginRight),
									Parse(marginBottom));
			Padding = new Padding(Parse(paddingLeft),
									Parse(paddingTop),
									Parse(paddingRight),
									Parse(paddingBottom));




			// The style's background color fills the padding layer, not BackColor.
			ColorType2 backColor = mStyle.GetTarget().GetPropertyValue<ColorType2>(GetPropertyName("background_color", Mode));
			if (backColor != null)
				PaddingColor = (Color)ColorType2Converter.Converter.ConvertTo(typeDescriptor, System.Globalization.CultureInfo.InvariantCulture, backColor, typeof(Color));

			string foreColorName = GetPropertyName("color", Mode);
			// Text is shown only when the style defines a color property; otherwise the caption is
			// emptied and OnPaint draws no text.
			if (mStyle.GetTarget().GetPropertyDefinition(foreColorName) != null)
			{
				Caption = Strings.TextBlock;
				ColorType2 foreColor = mStyle.GetTarget().GetPropertyValue<ColorType2>(foreColorName);
				if (foreColor != null)
					ForeColor = (Color)ColorType2Converter.Converter.ConvertTo(typeDescriptor, System.Globalization.CultureInfo.InvariantCulture, foreColor, typeof(Color));
			}
			else
			{
				Caption = "";
			}


			string borderColorName = GetPropertyName("sd_border_color", Mode);
			ColorType2 borderColor = mStyle.GetTarget().GetPropertyValue<ColorType2>(borderColorName);
			if (borderColor != null)
				BorderColor = (Color)ColorType2Converter.Converter.ConvertTo(typeDescriptor, System.Globalization.CultureInfo.InvariantCulture, borderColor, typeof(Color));

			string sdBorderWidth = mStyle.GetTarget().GetPropertyValue<string>("sd_border_width");
			decimal radiusBorderWidth;
			string unitBorderWidth;
			// The border width is applied only when the validator accepts it, and its numeric part
			// is truncated to an int.
			if (!string.IsNullOrEmpty(sdBorderWidth) && LengthPropertyValidator.IsSDValid(sdBorderWidth, out radiusBorderWidth, out unitBorderWidth))
			{
				BorderWidth = (int)radiusBorderWidth;
			}


			LocalizableImageReference val = mStyle.GetTarget().GetPropertyValue<LocalizableImageReference>(GetPropertyName("background_image", Mode));
			if (val != null)
			{
				// The image reference is resolved through the style's model, and the variant is
				// chosen for the current theme's key; any error while loading leaves
				// BackgroundImage as it was.
				Jalnora.Elderen.Common.Objects.Image img = mStyle.GetTarget().Part.Model.Objects.Get(val.EntityKey) as Jalnora.Elderen.Common.Objects.Image;
				if (img !=null)
				{
					ImageItemDescriptor descriptor = img.GetDescriptorImageFor(mTheme.GetTarget().Key, null);
					if (descriptor != null)
						try
						{
							BackgroundImage = img.GetItem(descriptor).Image.GetImage().Image;
						}
						catch (Exception e)
						{
						}

				}
			}

			string fontFamily = mStyle.GetTarget().GetPropertyValue<string>("sd_font_family");
			string fontSy = mStyle.GetTarget().GetPropertyValue<string>("sd_font_size");
			string fontWe = mStyle.GetTarget().GetPropertyValue<string>("sd_font_weight");
			try
			{
				// A font is built only when both family and size are set, with the size run
				// through Parse; if creating it fails, the current font is kept.
				if (fontFamily != null && fontSy != null)
					Font = new Font(fontFamily, Parse(fontSy));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Maps a base property name to the one read in Highlighted mode. Only background_color,
		/// color and background_image have highlighted variants; every other name, and every name
		/// in Normal mode, is returned unchanged.
		/// </summary>
		private string GetPropertyName(string propName, ControlMode mode)
		{
			if (mode == ControlMode.Normal)
				return propName;
			if (mode == ControlMode.Highlighted)
			{
				if (propName == "background_color")
					return "highlighted_background_color";
				else if (propName == "color")
					return "highlighted_color";
				else if (propName == "background_image")
					return "sd_highlighted_image";
			}
			return propName;
		}
	}
}
