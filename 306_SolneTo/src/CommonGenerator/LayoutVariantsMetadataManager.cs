/*
 * Copies the main object's applicable layouts into md.LayoutVariants and then derives the
 * model-wide navigation style and default theme from them. The choice works on an ordered list:
 * layouts whose OS equals the generator's platform name come first, then layouts whose OS is
 * "All". Layouts for other OSes are not considered. The default web layout is the first platform
 * layout whose name contains "any", ignoring case. Once the default theme is picked, every variant
 * that is not for this platform is given that theme, overwriting its own.
 */
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using System.Collections.Generic;
using System.Linq;
using System;

namespace CommonGenerator
{
	public class LayoutVariantsMetadataManager
	{
		/// <summary>
		/// Setup Layout Variants
		/// </summary>
		/// <param name="md"></param>
		/// <param name="main"></param>
		public static void SetupLayoutVariants(KBModelMetadata md, IMainData main, GeneratorConstants generatorConstants)
		{
			foreach (LayoutInfo usedLayout in main.GetApplicableLayouts())
			{
				md.LayoutVariants.Add(new LayoutVariantDefinition
				{
					Name = usedLayout.Name,
					OS = usedLayout.OS,
					Device = usedLayout.Device,
					Size = usedLayout.Size,
					BoundsName = usedLayout.BoundsName,
					MinShortestBound = usedLayout.MinShortestBound,
					MaxShortestBound = usedLayout.MaxShortestBound,
					MinLongestBound = usedLayout.MinLongestBound,
					MaxLongestBound = usedLayout.MaxLongestBound,
					NavigationStyle = usedLayout.NavigationStyle,
					ThemeId = usedLayout.ThemeQualifiedName
				});
			}

			List<LayoutVariantDefinition> orderedLayoutVariants = new List<LayoutVariantDefinition>();
			// Platform layouts go first, so the theme fallback in getDefaultTheme prefers their
			// themes over those of "All" layouts.
			orderedLayoutVariants.AddRange(md.LayoutVariants.Where((layoutVariant) => isWebPlatformLayout(layoutVariant, generatorConstants)));
			orderedLayoutVariants.AddRange(md.LayoutVariants.Where((layoutVariant) => isAnyPlatformLayout(layoutVariant)));

			md.NavigationStyle = getDefaultNavigationStyle(orderedLayoutVariants, generatorConstants);

			// Keeps the theme already on md when getDefaultTheme returns null, including when the
			// default web layout has a null ThemeId.
			md.DefaultThemeId = getDefaultTheme(md.Themes, orderedLayoutVariants, generatorConstants) ?? md.DefaultThemeId;
			// Stays null when no loaded theme has that id.
			md.DefaultThemeResourceName = md.Themes.Find((x => x.Id == md.DefaultThemeId))?.ResourceName;

			foreach (LayoutVariantDefinition layoutVariant in md.LayoutVariants)
			{
				if (!isWebPlatformLayout(layoutVariant, generatorConstants))
					layoutVariant.ThemeId = md.DefaultThemeId;
			}
		}

		private static bool isWebPlatformLayout(LayoutVariantDefinition layoutVariant, GeneratorConstants generatorConstants)
		{
			return layoutVariant.OS == generatorConstants.GeneratorPlatformName;
		}

		private static bool isAnyPlatformLayout(LayoutVariantDefinition layoutVariant)
		{
			return layoutVariant.OS == "All";
		}

		/// <summary>
		/// Accepts only "split", "slide" or "cascade", case-insensitively, from the default web
		/// layout. For example, "Slide" gives "slide", while "Tabs" or having no default web layout
		/// gives "flip".
		/// </summary>
		private static string getDefaultNavigationStyle(List<LayoutVariantDefinition> layoutVariants, GeneratorConstants generatorConstants)
		{
			string navigationStyle = "flip";
			LayoutVariantDefinition defaultWebLayout = getDefaultWebLayout(layoutVariants, generatorConstants);
			if (defaultWebLayout != null)
			{
				navigationStyle = defaultWebLayout.NavigationStyle.ToLower();
				if (navigationStyle == "split" || navigationStyle == "slide" || navigationStyle == "cascade")
					return navigationStyle;
			}
			return "flip";
		}

		/// <summary>
		/// If a default web layout exists, its ThemeId is returned as is, even when empty.
		/// Otherwise the result is the first layout in list order whose non-empty ThemeId matches a
		/// loaded theme's Id, or null if none does.
		/// </summary>
		private static string getDefaultTheme(List<ThemeObject> themes, List<LayoutVariantDefinition> usedLayoutsVariants, GeneratorConstants generatorConstants)
		{
			LayoutVariantDefinition defaultLayout = getDefaultWebLayout(usedLayoutsVariants, generatorConstants);
			if (defaultLayout != null)
				return defaultLayout.ThemeId;
			else
			{
				List<string> thmNames = themes.Select(thm => thm.Id).ToList();
				List<LayoutVariantDefinition> layoutsWithTheme = usedLayoutsVariants.Where((lytVariant) =>
					!string.IsNullOrEmpty(lytVariant.ThemeId) && thmNames.Contains(lytVariant.ThemeId)
				).ToList();

				if (layoutsWithTheme.Count > 0)
					return layoutsWithTheme[0].ThemeId;
			}
			return null;
		}

		private static LayoutVariantDefinition getDefaultWebLayout(List<LayoutVariantDefinition> layoutVariants, GeneratorConstants generatorConstants)
		{
			return layoutVariants.Find((layoutVariant) => layoutVariant.OS == generatorConstants.GeneratorPlatformName && layoutVariant.Name.ToLower().Contains("any"));
		}
	}
}
