/*
 * Delegates to the shared font helper with the TitleFont property and the keys for title size,
 * family, style, weight and text decoration; it declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TitleFontDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			return FontDefaultResolver.GetFontDefaultValue(properties, "TitleFont", "title_font_size", "title_font_family", "title_font_style", "title_font_weight", "title_text_decoration", out value);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
