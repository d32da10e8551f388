namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Tells how a theme color value is given.
	/// </summary>
	public enum ColorType2Enum
	{
		None,
		Palette,
		Named,
		Unknown,
		Custom,
		// Made for this build; nothing in the tree gives it: the kind ThemeColorsPart names for global colors.
		Global
	}
}
