/*
 * Plain data holders: LayoutInfo describes a target layout by OS, device, size, bound ranges,
 * navigation style and theme, and LanguageInfo names a language and its text direction.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Generators
{
	public class LayoutInfo
	{
		public string Name { get; set; }
		public string OS { get; set; }
		public string Device { get; set; }
		public string Size { get; set; }
		public string BoundsName { get; set; }
		public int MinShortestBound { get; set; }
		public int MaxShortestBound { get; set; }
		public int MinLongestBound { get; set; }
		public int MaxLongestBound { get; set; }
		public string NavigationStyle { get; set; }
		public string ThemeDSName { get; set; }
		public string ThemeQualifiedName { get; set; }
		/// <summary>
		/// Read-only alias that returns ThemeDSName.
		/// </summary>
		public string ThemeName { get { return ThemeDSName; } }
	}

	public class LanguageInfo
	{
		public string Name { get; set; }
		public bool IsRightToLeft { get; set; }
	}
}
