/*
 * Supplies property metadata for an image class theme style, with one sealed resolver class per
 * property. Each resolver adds behaviour by implementing one of these interfaces: IValidResolver,
 * IDefaultResolver, IApplyResolver, IValuesResolver or IVisibleResolver. Every resolver also
 * returns a dependency list of property names from GetDependencies, or null when it has none. All
 * of them inherit a base that creates one ResourceManager on first use and keeps it. Value lists,
 * dependency arrays and token dictionaries are static, so every instance and every call returns
 * the same objects.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Resource Resolver

	/// <summary>
	/// Common base for every resolver below, so they all share one ResourceManager and the
	/// inherited helpers Compare, TypedCompare, GetValue and GetName.
	/// </summary>
	internal class ImageSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base class, so one instance serves all subclasses; it stays null until
		/// GetResourceManager is first called.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created on first request and reused afterwards. The assembly comes from the runtime
			// type of whichever resolver calls first, and every subclass here is declared beside
			// this base.
			if (m_ResourceManager == null) {
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

	}
	#endregion

	#region Properties Resolvers

	/// <summary>
	/// Validates the theme style name and reports a dependency on ThemeStyleCanRename.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleThemeStyleNameResolver : ImageSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		/// <summary>
		/// A value passes only if both inherited comparisons return nonzero. The null check runs
		/// first, so null never reaches the empty-string comparison. For example, null gives false,
		/// "" gives false and "Primary" gives true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "") == 0 )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller changing its contents
		/// would change it for every later call.
		/// </summary>
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	/// <summary>
	/// Has no interface beyond the base, so it only contributes a dependency on ThemeStyleName.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleThemeStyleDescriptionResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	/// <summary>
	/// Default of true for renaming; the name resolver above lists this property as a dependency.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleThemeStyleCanRenameResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always reports that a default exists, whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Default is an empty string rather than null.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleResponsiveRuleIdResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Default is the literal text "(none)", a real string value and not null or empty.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleThemeTransformationReferenceResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "(none)";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Defaults ThemeAnimated to false. With that default, the duration resolver below reports
	/// itself as not applicable until ThemeAnimated is set to true.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleThemeAnimatedResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Makes AnimationDuration apply only when ThemeAnimated compares equal to true.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleAnimationDurationResolver : ImageSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ThemeAnimated" };

		/// <summary>
		/// This comparison is keyed by the property name "ThemeAnimated", unlike IsValid, which
		/// passes the incoming value. A zero result means applicable, and any other result means
		/// not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ThemeAnimated", true) == 0) 
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	/// <summary>
	/// Offers a fixed list of border styles. Only one value can be chosen, because
	/// GetNonExclusiveValuesSupported returns false.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_border_styleResolver : ImageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry pairs two empty strings, so an unset style is a listed choice. In every
		/// entry both strings are the same, for example "dotted" and "dotted".
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem( "", "" ) , new ValuesItem( "none", "none" ) , new ValuesItem( "dotted", "dotted" ) , new ValuesItem( "dashed", "dashed" ) , new ValuesItem( "solid", "solid" ) , new ValuesItem( "double", "double" ) ,  };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Lookup is done by the inherited GetValue over the static table, so adding a style only
		/// needs a new ValuesItem.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		/// <summary>
		/// Reverse lookup through the inherited GetName over the same table, so names and values
		/// stay in step.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Like many resolvers below, this one only returns null dependencies and adds no default,
	/// validation, visibility or value list.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_border_colorResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_border_widthResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// Hides the single border radius property in every case, because the bag is never read.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_border_radiusResolver : ImageSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Groups the combined radius with its corners.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_borders_radiusResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The list holds sd_borders_radius itself plus the four corner radius properties.
		/// </summary>
		private static string[] m_dependencies = new string[] { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };

		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_border_top_left_radiusResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_border_top_right_radiusResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_border_bottom_left_radiusResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_border_bottom_right_radiusResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// The list names the four side margins. Unlike the padding list further down, it does not
	/// include sd_margin itself.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_marginResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };

		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_margin_bottomResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_margin_leftResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_margin_rightResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_margin_topResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylebackground_colorResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylehighlighted_background_colorResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_heightResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_widthResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// Offers image content modes. Each entry pairs two strings and a dictionary whose
	/// FlagDesignSystemName entry holds a lowercase token. For example, "scaleToFill" and "Fill"
	/// carry the token "fill".
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_content_modeResolver : ImageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// These dictionaries must stay above m_values. Static field initializers run in textual
		/// order, so if they came later the ValuesItem entries would capture null.
		/// </summary>
		private static Dictionary<string, string> imageSDClassContentModeOriginal = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "original" }
		};
		private static Dictionary<string, string> imageSDClassContentModeTile = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "tile" }
		};
		private static Dictionary<string, string> imageSDClassContentModeFill = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "fill" }
		};
		private static Dictionary<string, string> imageSDClassContentModeFillKeeping = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "fill-keeping-aspect" }
		};
		private static Dictionary<string, string> imageSDClassContentModeFit = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "fit" }
		};

		/// <summary>
		/// An empty pair comes first and has no dictionary, so an unset mode is allowed. The other
		/// five entries each take one of the dictionaries above.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem( "", "" ) , new ValuesItem( "originalSize", "No Scale", imageSDClassContentModeOriginal )  , new ValuesItem( "tile", "Tile", imageSDClassContentModeTile )  , new ValuesItem( "scaleToFill", "Fill", imageSDClassContentModeFill )  , new ValuesItem( "scaleAspectFillKeepingAspect", "Fill Keeping Aspect Ratio", imageSDClassContentModeFillKeeping )  , new ValuesItem( "scaleToFitKeepingAspect", "Fit", imageSDClassContentModeFit )  ,  };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		/// <summary>
		/// Only one content mode can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ImageSDClassThemeStyleThemeLabelClassReferenceResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ImageSDClassThemeStyleSDThemeLabelWidthResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Horizontal label alignment. This list has no empty entry, and an explicit "Default" with the
	/// token "default" stands in for unset.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver : ImageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// As in the content mode resolver, the token dictionaries are declared before m_values, so
		/// they exist when the array captures them.
		/// </summary>
		private static Dictionary<string, string> sdThemeLabelHorizontalAlignmentDefault = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "default" }
		};
		private static Dictionary<string, string> sdThemeLabelHorizontalAlignmentLeft = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "left" }
		};
		private static Dictionary<string, string> sdThemeLabelHorizontalAlignmentCenter = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "center" }
		};
		private static Dictionary<string, string> sdThemeLabelHorizontalAlignmentRight = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "right" }
		};
		private static Dictionary<string, string> sdThemeLabelHorizontalAlignmentJustify = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "justify" }
		};

		/// <summary>
		/// Five entries, each using the same string twice, each with its own token dictionary, for
		/// example "Center" and "Center" with "center".
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem( "Default", "Default", sdThemeLabelHorizontalAlignmentDefault )  , new ValuesItem( "Left", "Left", sdThemeLabelHorizontalAlignmentLeft )  , new ValuesItem( "Center", "Center", sdThemeLabelHorizontalAlignmentCenter )  , new ValuesItem( "Right", "Right", sdThemeLabelHorizontalAlignmentRight )  , new ValuesItem( "Justify", "Justify", sdThemeLabelHorizontalAlignmentJustify )  ,  };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Vertical label alignment follows the same pattern with four entries: Default, Top, Middle
	/// and Bottom.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver : ImageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static Dictionary<string, string> sdThemeLabelVerticalAlignmentDefault = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "default" }
		};
		private static Dictionary<string, string> sdThemeLabelVerticalAlignmentTop = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "top" }
		};
		private static Dictionary<string, string> sdThemeLabelVerticalAlignmentMiddle = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "middle" }
		};
		private static Dictionary<string, string> sdThemeLabelVerticalAlignmentBottom = new Dictionary<string, string>()
		{
			{ "FlagDesignSystemName", "bottom" }
		};
		/// <summary>
		/// Built after the four dictionaries above, so each entry holds a non-null token map, for
		/// example "Middle" with "middle".
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem( "Default", "Default", sdThemeLabelVerticalAlignmentDefault )  , new ValuesItem( "Top", "Top", sdThemeLabelVerticalAlignmentTop )  , new ValuesItem( "Middle", "Middle", sdThemeLabelVerticalAlignmentMiddle )  , new ValuesItem( "Bottom", "Bottom", sdThemeLabelVerticalAlignmentBottom )  ,  };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		/// <summary>
		/// Only one vertical alignment can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Placeholder image, loading indicator and the other plain resolvers up to the motion effect
	/// classes supply only null dependencies.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_placeholder_imageResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStyleinvitemessage_colorResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_image_loading_indicatorResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStyleelevationResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// Groups padding with its sides.
	/// </summary>
	internal sealed class ImageSDClassThemeStylesd_paddingResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The list holds sd_padding itself plus the top, left, right and bottom padding
		/// properties, in that order.
		/// </summary>
		private static string[] m_dependencies = new string[] { "sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom" };

		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_padding_bottomResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_padding_leftResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_padding_rightResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStylesd_padding_topResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// Custom CSS properties have no default, validation or value list here, only null
	/// dependencies.
	/// </summary>
	internal sealed class ImageSDClassThemeStylecustomCssPropertiesResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// The four drag-related class references here each return null dependencies and nothing more.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleSDStartDraggingClassReferenceResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStyleSDAccetpDragClassReferenceResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	internal sealed class ImageSDClassThemeStyleSDDragOverClassReferenceResolver : ImageSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() 
		{ 
			return null; 
		}
	}
	/// <summary>
	/// Default maximum horizontal offset for the motion effect.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 0, boxed into object, not a string or a double, so
			// readers must unbox it as int.
			value = 0;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The vertical offset mirrors the horizontal one and also defaults to the boxed integer 0.
	/// </summary>
	internal sealed class ImageSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver : ImageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always succeeds, so the vertical offset always has a default of 0 whatever the bag
			// holds.
			value = 0;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion
}
