/*
 * Defines contracts for theme parts that hold fonts or styles. Each part renders its contents as
 * CSS source and imports CSS either as raw text or as an already parsed StyleClass.
 */
using System.Collections.Generic;
using StyleClass = Jalnora.Elderen.Common.Objects.Themes.Helpers.CssParser.StyleClass;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public interface IFontsContainer
	{
		ThemeFontCollection Fonts { get; }

		IEnumerable<ThemeFont> GetAllFonts();
		string GetCssSource();

		void ImportCss(string cssCode);
		void ImportCss(StyleClass cssClass);
	}

	public interface IStylesContainer
	{
		ThemeStyleCollection Styles { get; }

		IEnumerable<ThemeStyle> GetAllStyles();
		string GetCssSource();
		/// <summary>
		/// Only the styles side writes its images out, to the given path.
		/// </summary>
		bool SaveImagesTo(string path);

		void ImportCss(string cssCode);
		void ImportCss(StyleClass cssClass);
	}
}
