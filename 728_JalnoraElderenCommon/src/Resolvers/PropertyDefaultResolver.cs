using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Layout;
using System;
using System.Drawing;
using System.Windows.Forms;

using PropertyManager = Jalnora.Common.Properties.PropertyManager;
namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_CONTROLTYPE" in Layout part.
	/// Default value is set to Auto=2.
	/// </summary>
	public class RptControlTypeDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the value of the Control Type property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Control Type property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = 2;
			return true;
		}

		/// <summary>
		/// No dependencies are declared, since the default of 2 does not depend on any other
		/// property.
		/// </summary>
		public string[] GetDependencies()
		{
			return new string[0];
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the properties "RPT_FONT" and "RPT_TEXT_FONT" in Layout section.
	/// Default value is set to TextModeFont if the report is in Text Mode.
	/// Default value is set to AttributeFont if the report is in Graphic Mode and the Report Component is a Report Attribute.
	/// Default value is set to TextblockFont if the report is in Graphic Mode and the Report Component is a Report Textblock.
	/// </summary>
	public class RptFontDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Text mode uses an underlined font for report attributes and a plain one for everything
		/// else, so attributes stay distinguishable without graphic styling.
		/// </summary>
		private static Font GetDefaultTextModeFont(IPropertyBag properties)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null && pm.PropertiesObject is ReportAttribute)
				return ReportLayout.UnderlineTextModeFont;
			else
				return ReportLayout.TextModeFont;
		}

		/// <summary>
		/// Gets the Font property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Font property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				ReportComponent rptComp = pm.PropertiesObject as ReportComponent;
				if (rptComp != null)
				{
					// Text mode is checked first. In text mode the layout's own fonts are ignored
					// even when a layout exists.
					if (properties.GetPropertyValue<bool>("RPT_TEXT_MODE"))
					{
						value = GetDefaultTextModeFont(properties);
					}
					else
					{
						// This value is kept only when the component has no KB object, so no
						// layout part can be reached.
						value = ReportLayout.GraphicModeFont;

						if (rptComp.KBObject != null)
						{
							// This assumes the owning object has a Layout part. The cast fails if
							// that entry is not a LayoutPart.
							ReportLayout rptLayout = ((LayoutPart)rptComp.KBObject.Parts[PartType.Layout]).Layout;
							if (rptComp is ReportAttribute)
								value = rptLayout.AttributeFont;
							else
								value = rptLayout.TextblockFont;
						}
					}

					return true;
				}
			}

			// The resolver returns false when the bag is not a PropertyManager or its object is
			// not a ReportComponent, so no default applies.
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		/// <summary>
		/// RPT_TEXT_MODE is listed because switching between text and graphic mode changes which
		/// font branch is taken.
		/// </summary>
		private readonly string[] m_Dependencies = { "RPT_TEXT_MODE" };
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_IMG_HEIGHT" in Layout section.
	/// </summary>
	public class RptImgHeightDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the Image Height property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Image Height property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// 100 is returned when there is no image or the image is empty. Otherwise the pixel
			// height is converted to report units.
			value = 100;

			// The wrapper is disposed after the height is read, so the image must not be used
			// outside this block.
			using (ImageWrapper iw = RptSystemImageDefaultResolver.GetImage(properties))
			{
				if (iw != null && !iw.IsEmpty)
				{
					value = ReportUnits.PixelToReportHeight(iw.Image.Height);
				}
			}
			return true;
		}

		/// <summary>
		/// This shares the image resolver's dependencies, so a change to the image re-evaluates the
		/// height.
		/// </summary>
		public string[] GetDependencies()
		{
			return RptSystemImageDefaultResolver.GetDependencies();
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_IMG_WIDTH" in Layout section.
	/// </summary>
	public class RptImgWidthDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets Image Width property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Image Width property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The width mirrors the height resolver: 100 with no image, otherwise the pixel width
			// in report units.
			value = 100;

			using (ImageWrapper iw = RptSystemImageDefaultResolver.GetImage(properties))
			{
				if (iw != null && !iw.IsEmpty)
				{
					value = ReportUnits.PixelToReportWidth(iw.Image.Width);
				}
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return RptSystemImageDefaultResolver.GetDependencies();
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_LABEL_HEIGHT" in Layout section.
	/// </summary>
	public class RptLabelHeightDefaultResolver : IDefaultResolver
	{
		private string[] m_dependencies = { "RPT_TEXT", "RPT_FONT", "RPT_WORDWRAP", "RPT_WIDTH", "EldeRenObject", "RPT_TEXT_MODE" };

		/// <summary>
		/// Gets Height property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Hieght property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// In text mode a label is always one line high, whatever its text or font.
			if (properties.GetPropertyValue<bool>("RPT_TEXT_MODE"))
			{
				value = 1;
				return true;
			}

			// 17 is the fallback height when the text is empty or no font is set.
			value = 17;

			string text = properties.GetPropertyValue<string>("RPT_TEXT");
			if (string.IsNullOrEmpty(text))
				return true;

			KBObject kbo = properties.GetPropertyValue<KBObject>("EldeRenObject");
			if (kbo != null)
			{
				//for translated reports
				string translation = TranslationCache.GetTranslationFor(kbo.KB, text);
				if (translation != null)
					text = translation;
			}

			Font font = properties.GetPropertyValue<Font>("RPT_FONT");
			if (font == null)
				return true;
			bool wordWrap = properties.GetPropertyValue<bool>("RPT_WORDWRAP");
			// Without word wrap, a 1-pixel width with no WordBreak flag measures a single line, so
			// the result is the height of one line.
			int width = 1;
			TextFormatFlags txtModeflags = TextFormatFlags.NoPadding;
			if (wordWrap)
			{
				// With wrap, the report width is converted to pixels so the text breaks at the
				// control's real width.
				width = properties.GetPropertyValue<int>("RPT_WIDTH");
				width = ReportUnits.ReportToPixelWidth(width);
				txtModeflags = txtModeflags | TextFormatFlags.WordBreak;
			}
			Size szPx = TextRenderer.MeasureText(text, font, new Size(width, 1), txtModeflags);
			value = ReportUnits.PixelToReportHeight(szPx.Height);
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_LABEL_WIDTH" in Layout section.
	/// </summary>
	public class RptLabelWidthDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_dependencies = { "RPT_TEXT", "RPT_FONT", "RPT_TEXT_MODE" };

		/// <summary>
		/// Gets Width property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Width property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool textMode = properties.GetPropertyValue<bool>("RPT_TEXT_MODE");
			// The fallback width is 1 character in text mode or 100 in graphic mode, used when the
			// text is empty or no font is set.
			value = textMode ? 1 : 100;

			string text = properties.GetPropertyValue<string>("RPT_TEXT");
			if (string.IsNullOrEmpty(text))
				return true;

			KBObject kbo = properties.GetPropertyValue<KBObject>("EldeRenObject");
			if (kbo != null)
			{
				//for translated reports
				string translation = TranslationCache.GetTranslationFor(kbo.KB, text);
				if (translation != null)
					text = translation;
			}

			if (textMode)
			{
				// In text mode the width is the character count of the translated text, e.g.
				// "Total" gives 5.
				value = (text.Length > 0) ? text.Length : 1;
				return true;
			}

			Font font = properties.GetPropertyValue<Font>("RPT_FONT");
			if (font == null)
				return true;

			int widthPx = TextMetrics.GetTextWidth(font, text);
			// One report unit is added to the measured width, presumably so rounding during
			// conversion does not clip the last glyph.
			value = ReportUnits.PixelToReportWidth(widthPx) + 1;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the properties in Report Layout section related to styles.
	/// </summary>
	/// <seealso cref="RptAttFontDefaultResolver"/>
	/// <seealso cref="RptTxtFontDefaultResolver"/>
	public abstract class RptLayoutFontDefaultResolver : IDefaultResolver
	{
		protected abstract string FontPropertyName
		{
			get;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				ReportLayout reportLayout = pm.PropertiesObject as ReportLayout;
				if (reportLayout != null)
				{
					// A layout with no model yields no default (false) rather than a null font.
					KBModel model = reportLayout.LayoutPart.Model;
					if (model == null)
					{
						value = null;
						return false;
					}

					// The font is read from the model by the property name the subclass supplies.
					value = model.GetPropertyValue<Font>(FontPropertyName);

					return true;
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			// Null means no dependencies. The value comes from the model, not from sibling
			// properties.
			return null;
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_ATT_FONT" in Report Layout section.
	/// </summary>
	public class RptAttFontDefaultResolver : RptLayoutFontDefaultResolver
	{
		protected override string FontPropertyName
		{
			get
			{
				return "PROP_RPT_ATT_FONT";
			}
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_TXT_FONT" in Report Layout section.
	/// </summary>
	public class RptTxtFontDefaultResolver : RptLayoutFontDefaultResolver
	{
		protected override string FontPropertyName
		{
			get
			{
				return "PROP_RPT_TEXT_FONT";
			}
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_LINEHEIGHT" in Layout section.
	/// </summary>
	public class RptLineHeightDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_Dependencies = { "RPT_LINEDIRECTION", "RPT_TEXT_MODE" };
		
		/// <summary>
		/// Gets Line Height property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Line Height property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool textMode = properties.GetPropertyValue<bool>("RPT_TEXT_MODE");
			Direction dir = properties.GetPropertyValue<Direction>("RPT_LINEDIRECTION");

			if (textMode)
			{
				// In text mode a horizontal line is 1 high and a vertical line 5 high.
				value = (dir == Direction.Horizontal) ? 1 : 5;
			}
			else
			{
				// A horizontal line in graphic mode takes its height from RPT_LINEWIDTH, so the
				// line's thickness is reused as its height. A vertical line defaults to 100.
				value = (dir == Direction.Horizontal) ? properties.GetPropertyValue<int>("RPT_LINEWIDTH") : 100;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}

	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_LINEWIDTH" in Layout section.
	/// </summary>
	public class RptLineWidthDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_Dependencies = { "RPT_LINEDIRECTION", "RPT_TEXT_MODE" };
			
		/// <summary>
		/// Gets Line Width property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Line Width property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool textMode = properties.GetPropertyValue<bool>("RPT_TEXT_MODE");
			Direction dir = properties.GetPropertyValue<Direction>("RPT_LINEDIRECTION");

			if (textMode)
			{
				// This mirrors line height: in text mode a vertical line is 1 wide and a
				// horizontal line 10 wide.
				value = (dir == Direction.Vertical) ? 1 : 10;
			}
			else
			{
				// RPT_LINEWIDTH is read here while this resolver is its default, so for a vertical
				// line the value may come back from itself.
				value = (dir == Direction.Vertical) ? properties.GetPropertyValue<int>("RPT_LINEWIDTH") : 100;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
