/*
 * Supplies per-property resolvers for a grid theme class style. Each is a sealed class deriving
 * from one shared base, which lazily builds a ResourceManager over the
 * "Jalnora.Elderen.Resolvers.Resources" resources. Every resolver answers GetDependencies with a
 * static array of other property names, or null when it has none. Some resolvers add more: a fixed
 * default, a validity check, applicability gated on another property's value, forced hiding, or a
 * fixed list of allowed values. AnimationDuration reads ThemeAnimated, and SDScrollIndicatorsStyle
 * reads SDScrollIndicatorsVisibility; each lists the property it reads among its dependencies. The
 * arrays are static, so all instances of a resolver share them.
 */
using System;
using System.Collections.Generic;
using System.Security;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;


	#region GridSDClassThemeStyle

#line 1 "GridSDClassThemeStyle.cs"


#line default

namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Base class for <see cref="IResourceManagerResolver"/> of the grid theme class style resolvers
	/// </summary>
	internal class GridSDClassThemeStyleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		#region Non-Public Members
		/// <summary>
		/// This field is static in a non-generic base, so every resolver class below shares a
		/// single ResourceManager rather than getting one per derived type.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
		#endregion

		#region IResourceManagerResolver Members
		/// <summary>
		/// Returns the shared ResourceManager, creating it on the first call from any resolver;
		/// later calls reuse that instance whatever the concrete type.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			// The field is null only until the first call; after that the cached instance is
			// returned unchanged.
			if (m_ResourceManager == null)
			{
				// GetType() yields the concrete resolver that makes the first call, so the
				// resources are looked up in the assembly that contains that resolver type.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion
	}
}

namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeStyleName property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeStyleNameResolver : GridSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members
		/// <summary>
		/// Rejects a value that compares equal to null or to the empty string and accepts anything
		/// else; propertyBag is passed straight to the base comparison helpers. Example: "" fails
		/// the second check and returns false, while "Header" passes both checks and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The untyped Compare against null runs first, before the typed comparison against the
			// empty string below.
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// TypedCompare handles the empty-string check; as with Compare above, a zero result is
			// taken as a match.
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IResolver Members
		/// <summary>
		/// Reports ThemeStyleCanRename as the single property this resolver depends on.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		/// <summary>
		/// Static and shared by every instance; GetDependencies hands back this same array rather
		/// than a copy.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		#endregion

	}
}

namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeStyleDescription property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeStyleDescriptionResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		/// <summary>
		/// Lists ThemeStyleName as the only dependency; this resolver adds no default, validity or
		/// value behaviour of its own.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeStyleCanRename property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeStyleCanRenameResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Supplies true as the default unconditionally: propertyBag is ignored, and the method
		/// always returns true to signal that a default exists.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = true;
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			// Null, not an empty array, stands for no dependencies, so callers must check for null
			// before iterating.
			return null;
		}
		#endregion

	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ResponsiveRuleId property
	/// </summary>
	internal sealed class GridSDClassThemeStyleResponsiveRuleIdResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// The default is the empty string; unlike ThemeStyleName, nothing in this resolver
			// rejects an empty value.
			value = "";
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeTransformationReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeTransformationReferenceResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// The default is the literal text "(none)", not an empty string, so code that compares
			// against "" will not treat this default as unset.
			value = "(none)";
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeAnimated property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeAnimatedResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// Defaults to false. The AnimationDuration resolver below checks this property against
			// true, so it only becomes applicable once the value is changed from this default.
			value = false;
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the AnimationDuration property
	/// </summary>
	internal sealed class GridSDClassThemeStyleAnimationDurationResolver : GridSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members
		/// <summary>
		/// Applicable only when ThemeAnimated compares equal to true. Example: true gives 0 and
		/// returns true; false gives a nonzero result and returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		/// <summary>
		/// Must name the same property that IsApplicable reads, so renaming ThemeAnimated means
		/// changing both places.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ThemeAnimated" };

		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_style property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_styleResolver : GridSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		/// <summary>
		/// Ignores propertyBag and always returns the same static list, so the choices never vary
		/// with other properties.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// The name-to-value lookup is delegated to the base helper over the same m_values that
		/// GetValues exposes, which keeps the offered list and the lookups consistent.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// The reverse lookup, also delegated to the base helper over m_values.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False marks the choices as exclusive: one value at a time, never a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#region Non-Public Members

		/// <summary>
		/// Six entries. The first pairs two empty strings, so a blank choice is offered alongside
		/// the five named styles; each other entry repeats the same text in both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  { 
  new ValuesItem("", ""), 
  new ValuesItem("none", "none"), 
  new ValuesItem("dotted", "dotted"), 
  new ValuesItem("dashed", "dashed"), 
  new ValuesItem("solid", "solid"), 
  new ValuesItem("double", "double"), 
 };

		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_color property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_colorResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		/// <summary>
		/// Only GetDependencies is declared, and it returns null, so this resolver adds nothing
		/// beyond the base.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_width property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_widthResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_radiusResolver : GridSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members
		/// <summary>
		/// Returns false for every property bag, so this property is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_borders_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_borders_radiusResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		/// <summary>
		/// Five names: sd_borders_radius itself, followed by its four corner radii.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
  "sd_borders_radius",
  "sd_border_top_left_radius",
  "sd_border_top_right_radius",
  "sd_border_bottom_left_radius",
  "sd_border_bottom_right_radius",
 };

		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_top_left_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_top_left_radiusResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_top_right_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_top_right_radiusResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_bottom_left_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_bottom_left_radiusResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_border_bottom_right_radius property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_border_bottom_right_radiusResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_margin property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_marginResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		/// <summary>
		/// Returns the four margin sides listed below.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		/// <summary>
		/// Holds only the four margin sides; unlike the padding and borders-radius lists, sd_margin
		/// does not list itself.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
  "sd_margin_top",
  "sd_margin_left",
  "sd_margin_bottom",
  "sd_margin_right",
 };

		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_margin_bottom property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_margin_bottomResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_margin_left property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_margin_leftResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_margin_right property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_margin_rightResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_margin_top property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_margin_topResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the background_color property
	/// </summary>
	internal sealed class GridSDClassThemeStylebackground_colorResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the highlighted_background_color property
	/// </summary>
	internal sealed class GridSDClassThemeStylehighlighted_background_colorResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the background_image property
	/// </summary>
	internal sealed class GridSDClassThemeStylebackground_imageResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_highlighted_image property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_highlighted_imageResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the background_image_mode property
	/// </summary>
	internal sealed class GridSDClassThemeStylebackground_image_modeResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Fixed default "stretch", which matches the first argument of the first entry in
		/// m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = "stretch";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// Returns the same static list for every property bag.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Exclusive: only one mode can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#region Non-Public Members

		/// <summary>
		/// Two entries. The first argument is the lowercase token that the default above uses, and
		/// the second is the longer text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  { 
  new ValuesItem("stretch", "Scale To Fill"), 
  new ValuesItem("tile", "Tile"), 
 };

		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_row_horizontal_line_separator property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_row_horizontal_line_separatorResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Defaults to true for every property bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = true;
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeHorizontalLineClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeHorizontalLineClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		/// <summary>
		/// Declares no dependencies; the three row and separator class references that follow are
		/// built the same way.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeGridOddRowClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeGridOddRowClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeGridEvenRowClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeGridEvenRowClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the ThemeGroupSeparatorClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleThemeGroupSeparatorClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the elevation property
	/// </summary>
	internal sealed class GridSDClassThemeStyleelevationResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_padding property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_paddingResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		/// <summary>
		/// Returns the five-name list below.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members
		/// <summary>
		/// Includes sd_padding itself and its four sides in top, left, right, bottom order, which
		/// differs from the margin list's top, left, bottom, right.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
  "sd_padding",
  "sd_padding_top",
  "sd_padding_left",
  "sd_padding_right",
  "sd_padding_bottom",
 };

		#endregion

	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_padding_bottom property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_padding_bottomResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_padding_left property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_padding_leftResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_padding_right property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_padding_rightResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the sd_padding_top property
	/// </summary>
	internal sealed class GridSDClassThemeStylesd_padding_topResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the idLoadingAnimationClass property
	/// </summary>
	internal sealed class GridSDClassThemeStyleidLoadingAnimationClassResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the customCssProperties property
	/// </summary>
	internal sealed class GridSDClassThemeStylecustomCssPropertiesResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDStartDraggingClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDStartDraggingClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDAccetpDragClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDAccetpDragClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDNoAccetpDragClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDDragOverClassReference property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDDragOverClassReferenceResolver : GridSDClassThemeStyleResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDScrollIndicatorsVisibility property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDScrollIndicatorsVisibilityResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// The default "default" matches the first argument of the first entry in m_values. The
		/// SDScrollIndicatorsStyle resolver below checks this property against "none", so under
		/// this default the style stays applicable.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = "default";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// Returns the same static list regardless of propertyBag.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Exclusive, so visibility holds one choice rather than a combination of directions.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#region Non-Public Members

		/// <summary>
		/// Five choices; "none" is the one value that switches SDScrollIndicatorsStyle off through
		/// its IsApplicable check.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  { 
  new ValuesItem("default", "Platform Default"), 
  new ValuesItem("both", "Both"), 
  new ValuesItem("horizontal", "Horizontal"), 
  new ValuesItem("vertical", "Vertical"), 
  new ValuesItem("none", "None"), 
 };

		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDScrollIndicatorsStyle property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDScrollIndicatorsStyleResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// Also "default", but it matches this resolver's own list, whose first entry carries
			// different second text ("Default" rather than "Platform Default").
			value = "default";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>
		/// An inverse gate: applicable whenever SDScrollIndicatorsVisibility does not compare equal
		/// to "none". Example: "both" or "default" gives a nonzero result and returns true; "none"
		/// gives 0 and returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "SDScrollIndicatorsVisibility", "none") != 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Non-Public Members

		/// <summary>
		/// Three styles. This list is separate from the visibility list even though both contain a
		/// "default" entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  { 
  new ValuesItem("default", "Default"), 
  new ValuesItem("dark", "Dark"), 
  new ValuesItem("light", "Light"), 
 };
		/// <summary>
		/// Names the property that IsApplicable reads; the two must stay in step.
		/// </summary>
		private static string[] m_dependencies = new string[] { "SDScrollIndicatorsVisibility" };

		#endregion
	}
}namespace Jalnora.Elderen.Resolvers
{
#line 1 "GridSDClassThemeStyle.cs"

	/// <summary>
	/// Resolver for the SDScrollBouncing property
	/// </summary>
	internal sealed class GridSDClassThemeStyleSDScrollBouncingResolver : GridSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// The default "default" matches the first entry of m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = "default";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members
		/// <summary>
		/// No dependencies, unlike the style resolver above; bouncing is never gated on another
		/// property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#region Non-Public Members

		/// <summary>
		/// Six choices. Three carry an extra dictionary under the key "FlagDesignSystemName",
		/// holding a hyphenated form of their underscored first argument; the rest pass no
		/// dictionary.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  { 
  new ValuesItem("default", "Platform Default"), 
  new ValuesItem("when_content_allows_scrolling", "When Content Allows Scrolling", new Dictionary<string, string>
  {{"FlagDesignSystemName", "when-content-allows-scrolling"}}
), 
  new ValuesItem("always_horizontally", "Always Horizontally", new Dictionary<string, string>
  {{"FlagDesignSystemName", "always-horizontally"}}
), 
  new ValuesItem("always_vertically", "Always Vertically", new Dictionary<string, string>
  {{"FlagDesignSystemName", "always-vertically"}}
), 
  new ValuesItem("always", "Always"), 
  new ValuesItem("never", "Never"), 
 };

		#endregion
	}
}
#line 429 "Elderen/Gx/common/Resolvers/AutogeneratedClasses.cs"
	#endregion
