/*
 * Defines the string names used in work-with-devices settings: child element names grouped by
 * parent, element names, attribute names grouped by element, and custom type names. Two child
 * constants are defined in terms of SettingsElements, so they cannot drift from those values. The
 * other shared names repeat identical literals, and renaming one means editing both places. As
 * consts, all of these values are embedded into callers at compile time, so changes need a rebuild
 * of every caller.
 */
using System;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Settings children elements
	/// </summary>
	public static class SettingsChildren
	{
		#region WorkWithDevicesSettings

		/// <summary>
		/// Children of the Config element. Labels takes its value from SettingsElements.Labels, so
		/// both always hold the same text, whereas Template, Platforms and StandardActions are
		/// separate literals that currently match.
		/// </summary>
		public static class Config
		{
			public const string Template = "Template";
			public const string Platforms = "Platforms";
			public const string Labels = SettingsElements.Labels;
			public const string StandardActions = "StandardActions";
		}

		/// <summary>
		/// Platform reuses SettingsElements.Platform, so the child name and the element name stay
		/// identical.
		/// </summary>
		public static class Platforms
		{
			public const string Platform = SettingsElements.Platform;
		}

		/// <summary>
		/// Names of the four standard actions found under StandardActions; SettingsElements has no
		/// constants for these.
		/// </summary>
		public static class StandardActions
		{
			public const string Insert = "Insert";
			public const string Update = "Update";
			public const string Delete = "Delete";
			public const string Search = "Search";
		}

		#endregion
	}

	/// <summary>
	/// Settings Elements
	/// </summary>
	public static class SettingsElements
	{
		/// <summary>
		/// Element names referenced by the child groups above, with Action added, which no child
		/// group lists.
		/// </summary>
		public const string Config = "Config";
		public const string Template = "Template";
		public const string Platforms = "Platforms";
		public const string Platform = "Platform";
		public const string Labels = "Labels";
		public const string StandardActions = "StandardActions";
		public const string Action = "Action";
	}

	/// <summary>
	/// Settings Attributes
	/// </summary>
	public static class SettingsAttributes
	{
		/// <summary>
		/// Attributes of an Action element: a caption and a default mode, then Image and
		/// DisabledImage, each paired with a matching Reference variant.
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

		/// <summary>
		/// LabelPosition appears here and again under Platform with the same text, so one literal
		/// serves both elements.
		/// </summary>
		public static class Labels
		{
			public const string GeneralTab = "GeneralTab";
			public const string WorkWithTitle = "WorkWithTitle";
			public const string DetailDescription = "DetailDescription";
			public const string LabelPosition = "LabelPosition";
		}

		/// <summary>
		/// Platform attributes cover identity, theme and additional themes with their Reference
		/// variants, navigation style, default layout orientation, a predefined flag, a bounds
		/// name, and minimum and maximum limits for both the shortest and the longest bound.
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

		/// <summary>
		/// StandardActions has a single attribute, the disabled appearance.
		/// </summary>
		public static class StandardActions
		{
			public const string DisabledAppearance = "DisabledAppearance";
		}

		public static class Template
		{
			public const string TabsForParallelTransactions = "TabsForParallelTransactions";
		}
	}

	/// <summary>
	/// WorkWithDevices Custom Types
	/// </summary>
	public static class WorkWithDevicesCustomType
	{
		/// <summary>
		/// Custom type names, each value identical to its identifier. Together they cover
		/// variables, styles, layout collections, references to events, objects, attributes and
		/// stencils, and section parameters.
		/// </summary>
		public const string Variables = "Variables";
		public const string DeepLinkNameProperty = "DeepLinkNameProperty";
		public const string TableStyleCollection = "TableStyleCollection";
		public const string ElementStyle = "ElementStyle";
		public const string RectangleEdge = "RectangleEdge";
		public const string ResponsiveSizes = "ResponsiveSizes";
		public const string RowHeightsCollection = "RowHeightsCollection";
		public const string StencilReference = "StencilReference";
		public const string AccessibleNameControlReference = "AccessibleNameControlReference";
		public const string GridControlType = "GridControlType";
		public const string LayoutGridCollection = "LayoutGridCollection";
		public const string GxEventReference = "GxEventReference";
		public const string WeakKBObjReference = "WeakKBObjReference";
		public const string AttributeVariableReference = "AttributeVariableReference";
		public const string LayoutDataItemFieldSpecifier = "LayoutDataItemFieldSpecifier";
		public const string LayoutTypeReference = "LayoutTypeReference";
		public const string LayoutContent = "LayoutContent";
		public const string SectionParameters = "SectionParameters";
		public const string WebComponentObject = "WebComponentObject";
		public const string WorkWithDevicesPanel = "WorkWithDevicesPanel";
		public const string ActionControlType = "ActionControlType";
		public const string LayoutActionGroupItemPosition = "LayoutActionGroupItemPosition";
		public const string PatternTree = "PatternTree";
		public const string AttributeReferenceOrVariable = "AttributeReferenceOrVariable";
	}
}
