using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers 
{
	using System.Resources;

	/// <summary>
	/// Base class to inherit all ClassThemeStyle resolver implementations from.  
	/// These resolvers get their localized strings from Jalnora.Elderen.Resolvers.Resources.
	/// </summary>
	internal class MultimediaSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver 
	{
		/// <summary>
		/// Static, so it is shared by every class that derives from this base, not held per
		/// instance.
		/// </summary>
		static private ResourceManager m_ResourceManager  = null;

		/// <summary>
		/// Gets the ResourceManager for the Property Grid resources.  This will get language
		/// sensitive strings, such as names, descriptions and values.
		/// </summary>
		/// <returns>The ResourceManger containing human readable text.</returns>
		public ResourceManager GetResourceManager() 
		{
			if (m_ResourceManager == null) 
			{
				// The ResourceManager is created on the first call and kept in a static field, so
				// every resolver in this file shares one instance. The base name has to match the
				// embedded resource in the assembly that holds the concrete resolver type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	#region Resolver for ThemeStyleName property

	/// <summary>
	/// Resolver class for the ThemeStyleName property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeStyleNameResolver : MultimediaSDClassThemeStyleResourceResolverBase, IValidResolver 
	{
		/// <summary>
		/// ThemeStyleName is re-evaluated whenever ThemeStyleCanRename changes.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"ThemeStyleCanRename"};
		/// <summary>
		/// Checks whether the property can receive the provided value or not.
		/// </summary>
		/// <param name="propertyBag">Property bag to check the value of.</param>
		/// <param name="value">Value of the provided property.</param>
		/// <returns>True if the property can receive the provided value, False otherwise.</returns>
		public bool IsValid(IPropertyBag propertyBag, object value) 
		{
			// A null value is rejected. Compare returning 0 means the value equals null.
			if (Compare(propertyBag, value, null) == 0) return false;
			// An empty string is rejected too. Together with the null check, a style name must be
			// a non-empty value.
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		/// <summary>
		/// Returns the names of the properties whose changes cause this resolver to be
		/// re-evaluated.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for ThemeStyleDescription property

	/// <summary>
	/// Resolver class for the ThemeStyleDescription property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeStyleDescriptionResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		/// <summary>
		/// The description is re-evaluated when the style name changes.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"ThemeStyleName"};
	
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for ThemeStyleCanRename property

	/// <summary>
	/// Resolver class for the ThemeStyleCanRename property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeStyleCanRenameResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		/// <summary>
		/// Returning true tells the caller that a default exists. The default of true allows
		/// renaming unless the user changes it.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = true;
			return true;
		}

		public string[] GetDependencies()
		{
			// Null means no other property triggers re-evaluation of this one.
			return null;
		}
	}
	#endregion

	#region Resolver for ResponsiveRuleId property

	/// <summary>
	/// Resolver class for the ResponsiveRuleId property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleResponsiveRuleIdResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// The default is an empty string, not null, so callers always receive a string.
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for ThemeTransformationReference property

	/// <summary>
	/// Resolver class for the ThemeTransformationReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeTransformationReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// The default is the literal text "(none)", not an empty string. Code that compares
			// against this default must use the same text.
			value = "(none)";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for ThemeAnimated property

	/// <summary>
	/// Resolver class for the ThemeAnimated property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeAnimatedResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// Animation is off by default. Because AnimationDuration depends on this flag, it
			// stays not applicable until the flag is set.
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for AnimationDuration property

	/// <summary>
	/// Resolver class for the AnimationDuration property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleAnimationDurationResolver : MultimediaSDClassThemeStyleResourceResolverBase, IApplyResolver 
	{
		/// <summary>
		/// Listing ThemeAnimated here makes the applicability check run again when that flag is
		/// toggled.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"ThemeAnimated"};
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			// AnimationDuration applies only when ThemeAnimated compares equal to true. False, or
			// any other value, makes it not applicable.
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0) return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for sd_border_style property

	/// <summary>
	/// Resolver class for the sd_border_style property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_styleResolver : MultimediaSDClassThemeStyleResourceResolverBase, IValuesResolver 
	{
		/// <summary>
		/// The first entry, with an empty name and value, lets the border style stay unset. Every
		/// other entry uses the same text for name and value, so GetValue and GetName map each one
		/// back to itself.
		/// </summary>
		static private ValuesItem[] m_values = 
			new ValuesItem[] {new ValuesItem("", ""), 
							  new ValuesItem("none", "none"), 
							  new ValuesItem("dotted", "dotted"), 
							  new ValuesItem("dashed", "dashed"), 
							  new ValuesItem("solid", "solid"), 
							  new ValuesItem("double", "double"), 
						};

		/// <summary>
		/// Gets all the possible enumeration values the property can have
		/// </summary>
		/// <param name="propertyBag">Property bag to check the values of.</param>
		/// <returns>All possible values of the property.</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
		}

		/// <summary>
		/// Gets the corresponding value from its name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The corresponding value.</returns>
		public object GetValueFromName(string name) 
		{
			// Looks the name up in m_values. An unset style goes through the empty-name entry.
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Gets the corresponding name from its value.
		/// </summary>
		/// <param name="value">The property value.</param>
		/// <returns>The corresponding value name.</returns>
		public string GetNameFromValue(object value) 
		{
			// Reverse lookup over the same table. The table's entries are the only values that
			// round-trip.
			return GetName(m_values, value);
		}

		/// <summary>
		/// Gets a flag indicating whether multiple values can be entered or not.
		/// </summary>
		/// <returns>True if multiple values support, false otherwise.</returns>
		public bool GetNonExclusiveValuesSupported() 
		{
			// The property takes exactly one value from the list, never a combination.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region Resolver for sd_border_color property

	/// <summary>
	/// Resolver class for the sd_border_color property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_colorResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_border_width property

	/// <summary>
	/// Resolver class for the sd_border_width property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_widthResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_border_radius property

	/// <summary>
	/// Resolver class for the sd_border_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase, IVisibleResolver 
	{
		
		/// <summary>
		/// Checks whether the property is visible/enabled or not.
		/// </summary>
		/// <param name="propertyBag">Property bag to check.</param>
		/// <returns>True if the property is visible/enabled, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			// sd_border_radius is always hidden, whatever the property bag holds, so editing goes
			// through the other radius properties.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_borders_radius property

	/// <summary>
	/// Resolver class for the sd_borders_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_borders_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		/// <summary>
		/// The combined radius is re-evaluated when it or any of the four corner radii changes.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"sd_borders_radius",
																"sd_border_top_left_radius",
																"sd_border_top_right_radius",
																"sd_border_bottom_left_radius",
																"sd_border_bottom_right_radius"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for sd_border_top_left_radius property

	/// <summary>
	/// Resolver class for the sd_border_top_left_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_top_left_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_border_top_right_radius property

	/// <summary>
	/// Resolver class for the sd_border_top_right_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_top_right_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_border_bottom_left_radius property

	/// <summary>
	/// Resolver class for the sd_border_bottom_left_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_bottom_left_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_border_bottom_right_radius property

	/// <summary>
	/// Resolver class for the sd_border_bottom_right_radius property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_border_bottom_right_radiusResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_margin property

	/// <summary>
	/// Resolver class for the sd_margin property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_marginResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		/// <summary>
		/// sd_margin is re-evaluated when any of the four side margins changes.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"sd_margin_top",
																"sd_margin_left",
																"sd_margin_bottom",
																"sd_margin_right"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for sd_margin_bottom property

	/// <summary>
	/// Resolver class for the sd_margin_bottom property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_margin_bottomResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_margin_left property

	/// <summary>
	/// Resolver class for the sd_margin_left property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_margin_leftResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_margin_right property

	/// <summary>
	/// Resolver class for the sd_margin_right property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_margin_rightResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_margin_top property

	/// <summary>
	/// Resolver class for the sd_margin_top property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_margin_topResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for background_color property

	/// <summary>
	/// Resolver class for the background_color property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylebackground_colorResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for highlighted_background_color property

	/// <summary>
	/// Resolver class for the highlighted_background_color property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylehighlighted_background_colorResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_height property

	/// <summary>
	/// Resolver class for the sd_height property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_heightResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_width property

	/// <summary>
	/// Resolver class for the sd_width property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_widthResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_content_mode property

	/// <summary>
	/// Resolver class for the sd_content_mode property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_content_modeResolver : MultimediaSDClassThemeStyleResourceResolverBase, IValuesResolver 
	{
		/// <summary>
		/// Here the stored names differ from the display texts, and each entry also carries a
		/// FlagDesignSystemName token. For example, "scaleToFill" is shown as "Fill" and tagged
		/// "fill". The empty first entry keeps the mode unset.
		/// </summary>
		static private ValuesItem[] m_values = 
			new ValuesItem[] {new ValuesItem("", ""), 
							  new ValuesItem("originalSize", "No Scale", new Dictionary<string, string>{{"FlagDesignSystemName", "original"}}), 
							  new ValuesItem("tile", "Tile", new Dictionary<string, string>{{"FlagDesignSystemName", "tile"}}), 
							  new ValuesItem("scaleToFill", "Fill", new Dictionary<string, string>{{"FlagDesignSystemName", "fill"}}), 
							  new ValuesItem("scaleAspectFillKeepingAspect", "Fill Keeping Aspect Ratio", new Dictionary<string, string>{{"FlagDesignSystemName", "fill-keeping-aspect"}}), 
							  new ValuesItem("scaleToFitKeepingAspect", "Fit", new Dictionary<string, string>{{"FlagDesignSystemName", "fit"}}), 
						};

		/// <summary>
		/// Gets all the possible enumeration values the property can have
		/// </summary>
		/// <param name="propertyBag">Property bag to check the values of.</param>
		/// <returns>All possible values of the property.</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
		}

		/// <summary>
		/// Gets the corresponding value from its name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The corresponding value.</returns>
		public object GetValueFromName(string name) 
		{
			// Maps a stored name such as "scaleToFitKeepingAspect" to its entry's value.
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Gets the corresponding name from its value.
		/// </summary>
		/// <param name="value">The property value.</param>
		/// <returns>The corresponding value name.</returns>
		public string GetNameFromValue(object value) 
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Gets a flag indicating whether multiple values can be entered or not.
		/// </summary>
		/// <returns>True if multiple values support, false otherwise.</returns>
		public bool GetNonExclusiveValuesSupported() 
		{
			// Content mode is a single choice.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region Resolver for ThemeLabelClassReference property

	/// <summary>
	/// Resolver class for the ThemeLabelClassReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleThemeLabelClassReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDThemeLabelWidth property

	/// <summary>
	/// Resolver class for the SDThemeLabelWidth property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDThemeLabelWidthResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDThemeLabelHorizontalAlignment property

	/// <summary>
	/// Resolver class for the SDThemeLabelHorizontalAlignment property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver : MultimediaSDClassThemeStyleResourceResolverBase, IValuesResolver 
	{
		/// <summary>
		/// Unlike the border and content lists, this list has no empty entry. "Default" is the
		/// value that stands for no explicit alignment.
		/// </summary>
		static private ValuesItem[] m_values = 
			new ValuesItem[] {new ValuesItem("Default", "Default", new Dictionary<string, string>{{"FlagDesignSystemName","default"}}), 
							  new ValuesItem("Left", "Left", new Dictionary<string, string>{{"FlagDesignSystemName","left"}}), 
							  new ValuesItem("Center", "Center", new Dictionary<string, string>{{"FlagDesignSystemName","center"}}), 
							  new ValuesItem("Right", "Right", new Dictionary<string, string>{{"FlagDesignSystemName","right"}}), 
							  new ValuesItem("Justify", "Justify", new Dictionary<string, string>{{"FlagDesignSystemName","justify"}}), 
						};

		/// <summary>
		/// Gets all the possible enumeration values the property can have
		/// </summary>
		/// <param name="propertyBag">Property bag to check the values of.</param>
		/// <returns>All possible values of the property.</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
		}

		/// <summary>
		/// Gets the corresponding value from its name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The corresponding value.</returns>
		public object GetValueFromName(string name) 
		{
			// Name-to-value lookup over the alignment table.
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Gets the corresponding name from its value.
		/// </summary>
		/// <param name="value">The property value.</param>
		/// <returns>The corresponding value name.</returns>
		public string GetNameFromValue(object value) 
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Gets a flag indicating whether multiple values can be entered or not.
		/// </summary>
		/// <returns>True if multiple values support, false otherwise.</returns>
		public bool GetNonExclusiveValuesSupported() 
		{
			// Only one horizontal alignment can be chosen.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region Resolver for SDThemeLabelVerticalAlignment property

	/// <summary>
	/// Resolver class for the SDThemeLabelVerticalAlignment property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver : MultimediaSDClassThemeStyleResourceResolverBase, IValuesResolver 
	{
		/// <summary>
		/// "Default" plays the same role here as in the horizontal list. Each entry carries a
		/// lower-case FlagDesignSystemName token.
		/// </summary>
		static private ValuesItem[] m_values = 
			new ValuesItem[] {new ValuesItem("Default", "Default", new Dictionary<string, string>{{"FlagDesignSystemName","default"}}), 
							  new ValuesItem("Top", "Top", new Dictionary<string, string>{{"FlagDesignSystemName","top"}}), 
							  new ValuesItem("Middle", "Middle", new Dictionary<string, string>{{"FlagDesignSystemName","middle"}}), 
							  new ValuesItem("Bottom", "Bottom", new Dictionary<string, string>{{"FlagDesignSystemName","bottom"}}), 
						};

		/// <summary>
		/// Gets all the possible enumeration values the property can have
		/// </summary>
		/// <param name="propertyBag">Property bag to check the values of.</param>
		/// <returns>All possible values of the property.</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
		}

		/// <summary>
		/// Gets the corresponding value from its name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The corresponding value.</returns>
		public object GetValueFromName(string name) 
		{
			// Name-to-value lookup over the vertical alignment table.
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Gets the corresponding name from its value.
		/// </summary>
		/// <param name="value">The property value.</param>
		/// <returns>The corresponding value name.</returns>
		public string GetNameFromValue(object value) 
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Gets a flag indicating whether multiple values can be entered or not.
		/// </summary>
		/// <returns>True if multiple values support, false otherwise.</returns>
		public bool GetNonExclusiveValuesSupported() 
		{
			// Only one vertical alignment can be chosen.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region Resolver for sd_placeholder_image property

	/// <summary>
	/// Resolver class for the sd_placeholder_image property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_placeholder_imageResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for invitemessage_color property

	/// <summary>
	/// Resolver class for the invitemessage_color property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleinvitemessage_colorResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_image_loading_indicator property

	/// <summary>
	/// Resolver class for the sd_image_loading_indicator property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_image_loading_indicatorResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for elevation property

	/// <summary>
	/// Resolver class for the elevation property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleelevationResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_padding property

	/// <summary>
	/// Resolver class for the sd_padding property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_paddingResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		/// <summary>
		/// sd_padding is re-evaluated when it or any of its four sides changes.
		/// </summary>
		static private string[]	m_dependencies = new string[] {"sd_padding",
																"sd_padding_top",
																"sd_padding_left",
																"sd_padding_right",
																"sd_padding_bottom"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolver for sd_padding_bottom property

	/// <summary>
	/// Resolver class for the sd_padding_bottom property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_padding_bottomResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_padding_left property

	/// <summary>
	/// Resolver class for the sd_padding_left property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_padding_leftResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_padding_right property

	/// <summary>
	/// Resolver class for the sd_padding_right property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_padding_rightResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for sd_padding_top property

	/// <summary>
	/// Resolver class for the sd_padding_top property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylesd_padding_topResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for customCssProperties property

	/// <summary>
	/// Resolver class for the customCssProperties property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStylecustomCssPropertiesResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDStartDraggingClassReference property

	/// <summary>
	/// Resolver class for the SDStartDraggingClassReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDStartDraggingClassReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDAccetpDragClassReference property

	/// <summary>
	/// Resolver class for the SDAccetpDragClassReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDAccetpDragClassReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDNoAccetpDragClassReference property

	/// <summary>
	/// Resolver class for the SDNoAccetpDragClassReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDDragOverClassReference property

	/// <summary>
	/// Resolver class for the SDDragOverClassReference property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDDragOverClassReferenceResolver : MultimediaSDClassThemeStyleResourceResolverBase 
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDMotionEffectMaxHorizontalOffset property

	/// <summary>
	/// Resolver class for the SDMotionEffectMaxHorizontalOffset property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// The default is a boxed int 0, so the stored type is int rather than a string.
			value = 0;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolver for SDMotionEffectMaxVerticalOffset property

	/// <summary>
	/// Resolver class for the SDMotionEffectMaxVerticalOffset property of a ClassThemeStyle.
	/// </summary>
	internal sealed class MultimediaSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver : MultimediaSDClassThemeStyleResourceResolverBase, IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// Same int 0 default as the horizontal offset.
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
