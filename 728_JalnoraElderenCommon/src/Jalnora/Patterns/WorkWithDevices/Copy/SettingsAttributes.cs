/*
 * Holds setting keys in nested static groups. Unlike InstanceAttributes, every value here is
 * PascalCase and equal to its member name. So Labels.LabelPosition is "LabelPosition" while
 * InstanceAttributes.LayoutDataItem.LabelPosition is "labelPosition".
 */
using System;

namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	public static class SettingsAttributes
	{
		/// <summary>
		/// Image and DisabledImage each pair with a Reference key, as in
		/// InstanceAttributes.LayoutActionItem but in PascalCase.
		/// </summary>
		public static class Action
		{
			public const string Caption = "Caption";
			public const string DefaultMode = "DefaultMode";
			public const string Image = "Image";
			public const string ImageReference = "ImageReference";
			public const string DisabledImage = "DisabledImage";
			public const string DisabledImageReference = "DisabledImageReference";

		}
		public static class Labels
		{
			public const string GeneralTab = "GeneralTab";
			public const string WorkWithTitle = "WorkWithTitle";
			public const string DetailDescription = "DetailDescription";
			public const string LabelPosition = "LabelPosition";

		}
		/// <summary>
		/// LabelPosition repeats the value of Labels.LabelPosition. The four Minimum/Maximum
		/// Shortest/Longest Bound keys sit with BoundsName, and Theme and AdditionalThemes each
		/// have a Reference partner.
		/// </summary>
		public static class Platform
		{
			public const string Name = "Name";
			public const string OS = "OS";
			public const string Version = "Version";
			public const string DeviceKind = "DeviceKind";
			public const string Size = "Size";
			public const string Theme = "Theme";
			public const string ThemeReference = "ThemeReference";
			public const string AdditionalThemes = "AdditionalThemes";
			public const string AdditionalThemesReference = "AdditionalThemesReference";
			public const string NavigationStyle = "NavigationStyle";
			public const string DefaultLayoutOrientation = "DefaultLayoutOrientation";
			public const string Predefined = "Predefined";
			public const string BoundsName = "BoundsName";
			public const string MinimumShortestBound = "MinimumShortestBound";
			public const string MaximumShortestBound = "MaximumShortestBound";
			public const string MinimumLongestBound = "MinimumLongestBound";
			public const string MaximumLongestBound = "MaximumLongestBound";
			public const string LabelPosition = "LabelPosition";

		}
		public static class StandardActions
		{
			public const string DisabledAppearance = "DisabledAppearance";

		}
		public static class Template
		{
			public const string TabsForParallelTransactions = "TabsForParallelTransactions";

		}
	}
}
