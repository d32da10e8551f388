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
		Custom
	}
}
