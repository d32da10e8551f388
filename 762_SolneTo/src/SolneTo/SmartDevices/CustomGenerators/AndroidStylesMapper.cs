/*
 * Builds Android theme and widget style reference strings from a custom theme name, a base theme
 * name and a base theme type, all fixed at construction. The theme properties append a suffix to
 * one of the two names, and the type picks that suffix. The action bar properties wrap a name in
 * an "@android:style/Widget." or "@style/" reference, and the stored type again picks the variant.
 * No field changes after construction, so every getter recomputes its string from the same three
 * values.
 */
namespace SolneTo.SmartDevices.CustomGenerators
{
	public class AndroidStylesMapper
	{
		private string _androidThemeName, _baseThemeName, _baseThemeType;
		
		public AndroidStylesMapper(string androidThemeName, string baseThemeName, string baseThemeType)
		{
			_androidThemeName = androidThemeName;
			_baseThemeName = baseThemeName;
			_baseThemeType = baseThemeType;
		}
		
		public string AndroidTheme
		{
			get
			{
				// With TYPE_TRADITIONAL the result is _androidThemeName followed by
				// StylesConstants.TRADITIONAL_THEME. With an unrecognized type an empty suffix is
				// appended, so the name stands alone.
				return _androidThemeName + this.GetTheme(_baseThemeType);
			}
		}
		
		public string AndroidThemeNoActionBar
		{
			get
			{
				return _androidThemeName + this.GetThemeNoActionBar(_baseThemeType);
			}
		}
		
		public string BaseTheme
		{
			get
			{
				return _baseThemeName + this.GetTheme(_baseThemeType);
			}
		}
		
		public string BaseThemeNoActionBar
		{
			get
			{
				return _baseThemeName + this.GetThemeNoActionBar(_baseThemeType);
			}
		}
		
		// Action bar styles
		
		public string BaseActionBarTabStyle
		{
			get
			{
				// The "Base" properties pass _baseThemeName and the others pass _androidThemeName,
				// but both kinds pick their variant from _baseThemeType.
				return this.GetActionBarTabStyle(_baseThemeName);
			}
		}
		
		public string BaseActionBarTabTextStyle
		{
			get
			{
				return this.GetActionBarTabTextStyle(_baseThemeName);
			}
		}
		
		public string BaseActionMenuTextAppearance
		{
			get
			{
				return this.GetActionBarButtonTextStyle(_baseThemeName);
			}
		}
		
		public string ActionBarTabStyle
		{
			get
			{
				return this.GetActionBarTabStyle(_androidThemeName);
			}
		}
		
		public string ActionBarTabTextStyle
		{
			get
			{
				return this.GetActionBarTabTextStyle(_androidThemeName);
			}
		}
		
		public string ActionMenuTextAppearance
		{
			get
			{
				return this.GetActionBarButtonTextStyle(_androidThemeName);
			}
		}
		
		// Private methods
		
		// Themes
		
		private string GetTheme(string themeType)
		{
			// An unrecognized or null type reaches default, which returns an empty string instead
			// of throwing.
			switch (themeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
				return StylesConstants.TRADITIONAL_THEME;
			case StylesConstants.TYPE_FLAT:
				return StylesConstants.FLAT_THEME;
			default:
				return "";
			}
		}
		
		private string GetThemeNoActionBar(string themeType)
		{
			// Unlike GetTheme, default here returns a constant rather than an empty string, so the
			// NoActionBar properties always append one of the StylesConstants values.
			switch (themeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
				return StylesConstants.TRADITIONAL_THEME_NOACTIONBAR;
			case StylesConstants.TYPE_FLAT:
				return StylesConstants.TRADITIONAL_THEME_NOACTIONBAR;
			default:
				return StylesConstants.FLAT_THEME_NOACTIONBAR;
			}
		}
		
		private string GetActionBarTabStyle(string themeName)
		{
			// The switch reads the stored _baseThemeType, not the argument, so callers change only
			// the name part. For example, themeName "Holo" with the traditional type gives
			// "@android:style/Widget.Holo.ActionBar.TabView".
			switch (_baseThemeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
				return "@android:style/Widget." + themeName + ".ActionBar.TabView";
			case StylesConstants.TYPE_FLAT:
				return "@android:style/Widget." + themeName + ".ActionMenu.Item.TextAppearance";
			default:
				return "@android:style/Widget." + themeName + ".Light.ActionBar.TabView";
			}
		}
		
		private string GetActionBarTabTextStyle(string themeName)
		{
			switch (_baseThemeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
				return "@android:style/Widget." + themeName + ".ActionBar.TabText";
			case StylesConstants.TYPE_FLAT:
				return "@android:style/Widget." + themeName + ".ActionBar.TabText.Inverse";
			default:
				return "@android:style/Widget." + themeName + ".Light.ActionBar.TabText";
			}
		}
		
		private string GetActionBarButtonTextStyle(string themeName)
		{
			// Every branch yields "@style/" + name + "ActionMenuTextAppearance" with no separator,
			// so the type has no effect on the result.
			switch (_baseThemeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
			case StylesConstants.TYPE_FLAT:
				return "@style/" + themeName + "ActionMenuTextAppearance";
			default:
				return "@style/" + themeName + "ActionMenuTextAppearance";
			}
		}
	}
}
