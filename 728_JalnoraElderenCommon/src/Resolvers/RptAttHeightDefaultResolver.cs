using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RptAttHeightDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_dependencies = new string[] { RPT_TEXT_FONT.RPT_FONT.RPT_FONT_str, RPT_TEXT.RPT_TEXT_MODE.RPT_TEXT_MODE_str };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// In text mode the height is fixed at 1.
			if (properties.GetPropertyValue<bool>(RPT_TEXT.RPT_TEXT_MODE.RPT_TEXT_MODE_str))
			{
				value = 1;
				return true;
			}
			// Without a font the height falls back to 17.
			value = 17;

			Font font = properties.GetPropertyValue<Font>(RPT_TEXT_FONT.RPT_FONT.RPT_FONT_str);
			if (font == null)
				return true;

			// Height is the pixel height of "W" plus one, converted to report units.
			int height = Jalnora.Common.Helpers.Strings.TextMetrics.GetTextHeight(font, "W", false) + 1;
			value = Jalnora.Common.Helpers.ReportUnits.PixelToReportHeight(height);
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
