namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's grid and free-style grid theme class resolvers, over the
	// "grid_background_color_style" property). The numbers are those the theme writers read
	// (GxClassThemeStyle, DefaultStyleNodeSerializer: 0 none, 1 uniform, 2 odd/even, 3 lines) and
	// 728's BackColorStyle_Values (None 0, Uniform 1, Header 2, Report 3).
	/// <summary>
	/// How a grid's row backgrounds are styled.
	/// </summary>
	public enum GridBackgroundMode
	{
		None = 0,
		Uniform = 1,
		Header = 2,
		Report = 3,
	}
}
