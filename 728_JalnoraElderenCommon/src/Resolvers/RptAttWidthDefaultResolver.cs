// Written from its caller, 341's RPT_ATTPropertyResolverFactory (RPT_WIDTH's custom default), and
// from its siblings beside it: RptAttHeightDefaultResolver (the same control's height from its font)
// and RptLabelWidthDefaultResolver (a control's width from the text it shows). In graphic mode the
// attribute's control is as wide as its text in its font; otherwise it gives no default, so the
// basic resolver's text-mode width and the loader's width stay.
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RptAttWidthDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_dependencies = { "RPT_TEXT", "RPT_FONT", "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (properties.GetPropertyValue<bool>("RPT_TEXT_MODE"))
				return false;

			string text = properties.GetPropertyValue<string>("RPT_TEXT");
			Font font = properties.GetPropertyValue<Font>("RPT_FONT");
			if (string.IsNullOrEmpty(text) || font == null)
				return false;

			value = ReportUnits.PixelToReportWidth(TextMetrics.GetTextWidth(font, text)) + 1;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
