/*
 * Theme-style serializer whose WriteCss passes the style and its own name to
 * ThemeSerializer.WriteCSSMain and returns true, while WriteJson writes nothing and returns false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Services;
using Jayrock.Json;
using System.IO;
namespace EldeRen.uc.QueryViewer
{
	internal class QueryViewerThemeClassSerializer : IControlThemeStyleSerializer
	{
		public bool WriteCss(ThemeStyle style, TextWriter writer, bool forDesigner)
		{
			ThemeSerializer.WriteCSSMain(style, style.Name, writer, forDesigner);
			return true;
		}

		public bool WriteJson(ThemeStyle style, JsonTextWriter writer)
		{
			return false;
		}
	}
}
