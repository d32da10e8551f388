/*
 * Writes a ThemeStyle as CSS or as JSON into a writer the caller supplies, and each method returns
 * a bool.
 */
using System.IO;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Services
{
	public interface IControlThemeStyleSerializer
	{
		bool WriteCss (ThemeStyle style, TextWriter writer, bool forDesigner);
		bool WriteJson(ThemeStyle style, Jayrock.Json.JsonTextWriter writer);
	}
}
