/*
 * Defines the resolvers for a section class theme style, one sealed class per property, mostly
 * named after CSS properties with hyphens turned into underscores. All derive from a base that
 * lazily creates a static ResourceManager over "Jalnora.Elderen.Resolvers.Resources", separate
 * from the one in the progress resolvers. Each class reports its dependency names, or null when it
 * has none. Some also add a fixed default, a validity check for the style name, or a fixed list of
 * choices through IValuesResolver. The value lists pair each name with an identical string value
 * and start with an empty entry.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;

using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel.Design;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The static field is shared by every class deriving from this base, so the manager is created
	/// once by whichever resolver asks first. It is independent of the progress base's own static
	/// field of the same name.
	/// </summary>
	internal class SectionClassThemeStyleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Same rule as the progress name resolver: a value the base finds equal to null or to an empty
	/// string is invalid.
	/// </summary>
	internal sealed class SectionClassThemeStyleThemeStyleNameResolver : SectionClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Static and not readonly; every GetDependencies call returns this same array.
		/// </summary>
		private static string[] m_dependencies = { "ThemeStyleCanRename" };

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null check runs first, so TypedCompare against "" only sees values that passed
			// it.
			if(Compare(propertyBag, value, null)==0)
				return false;
			if((TypedCompare(propertyBag, value, "")==0))
			{
				return false;
			}
			return true;
		}

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleThemeStyleDescriptionResolver : SectionClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// ThemeStyleName is the only dependency, and the array is shared by every call.
		/// </summary>
		private static string[] m_dependencies = { "ThemeStyleName" };

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	/// <summary>
	/// Supplies a Boolean default and has no dependencies.
	/// </summary>
	internal sealed class SectionClassThemeStyleThemeStyleCanRenameResolver : SectionClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region Implementation of IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Supplies true and returns true to report that a default exists.
			value = true;
			return true;
		}

		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// Same default-only shape as the CanRename resolver, but with a string default.
	/// </summary>
	internal sealed class SectionClassThemeStyleResponsiveRuleIdResolver : SectionClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region Implementation of IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string, not null.
			value = "";
			return true;
		}

		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// The only resolver in this file whose default is the Boolean false.
	/// </summary>
	internal sealed class SectionClassThemeStyleThemeStyleExternalClassResolver : SectionClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region Implementation of IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default false, boxed into the out parameter.
			value = false;
			return true;
		}

		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// The hovered and highlighted class reference resolvers only report no dependencies; they add
	/// no default, check or value list.
	/// </summary>
	internal sealed class SectionClassThemeStyleThemeSectionHoveredClassReferenceResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleThemeSectionHighlightedClassReferenceResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebackground_attachmentResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Choices are offered in this order. The empty first entry lets the property stay without
		/// a value, and because names equal values, "scroll" stands for itself in both directions.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem ("", ""),
			new ValuesItem ("scroll", "scroll"),
			new ValuesItem ("fixed", "fixed"),
		};

		#region Implementation of IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Ignores the property bag and returns the same static array on every call.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Looks the name up in m_values through the base's GetValue helper.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			// Reverse lookup through the base's GetName; because each pair repeats one string, a
			// match returns the string it was given.
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// False, so one choice is taken at a time rather than a combination.
			return false;
		}
		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebackground_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebackground_imageResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebackground_positionResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebackground_repeatResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five choices: an empty one, then repeat, repeat-x, repeat-y and no-repeat.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem ("", ""),
			new ValuesItem ("repeat", "repeat"),
			new ValuesItem ("repeat-x", "repeat-x"),
			new ValuesItem ("repeat-y", "repeat-y"),
			new ValuesItem ("no-repeat", "no-repeat"),
		};

		#region Implementation of IValuesResolver

		/// <summary>
		/// Returns the five-entry array unchanged whatever bag is passed.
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleopacityResolver : SectionClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region Implementation of IDefaultResolver

		/// <summary>
		/// Opacity defaults to an empty string rather than to a number.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// The side shorthand resolvers for bottom, left, right and top report no dependencies.
	/// </summary>
	internal sealed class SectionClassThemeStyleborder_bottomResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Names the shorthand border colour and the four side colours. These five are this
		/// resolver's dependencies, while each per-side colour resolver below lists none.
		/// </summary>
		private static string[] m_dependencies = { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_bottom_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_left_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_right_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_top_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_leftResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_rightResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_styleResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten choices: an empty entry, then the nine border styles from none to outset.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem ("", ""),
			new ValuesItem ("none", "none"),
			new ValuesItem ("dotted", "dotted"),
			new ValuesItem ("dashed", "dashed"),
			new ValuesItem ("solid", "solid"),
			new ValuesItem ("double", "double"),
			new ValuesItem ("groove", "groove"),
			new ValuesItem ("ridge", "ridge"),
			new ValuesItem ("inset", "inset"),
			new ValuesItem ("outset", "outset"),
		};

		#region Implementation of IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Same lookup as the other value resolvers, here over the ten border style entries.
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

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_topResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_widthResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// The shorthand radius resolver and the four corner radius resolvers below all report no
	/// dependencies, so nothing here ties them together.
	/// </summary>
	internal sealed class SectionClassThemeStyleborder_radiusResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_top_left_radiusResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_top_right_radiusResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_bottom_right_radiusResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleborder_bottom_left_radiusResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// Carries no default, check or dependencies beyond the shared base.
	/// </summary>
	internal sealed class SectionClassThemeStylebottomResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebox_sizingResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four choices, with inherit listed before the two box-sizing models.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem ("", ""),
			new ValuesItem ("inherit", "inherit"),
			new ValuesItem ("border-box", "border-box"),
			new ValuesItem ("content-box", "content-box"),
		};

		#region Implementation of IValuesResolver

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
			// For example, the value "border-box" comes back as the name "border-box", because
			// each pair repeats the same string.
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylebox_shadowResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// The shadow part resolvers (offsets, blur, spread and colour) carry no dependencies, like the
	/// box_shadow resolver above.
	/// </summary>
	internal sealed class SectionClassThemeStyleh_boxshadowResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStylev_boxshadowResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleboxblurResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleboxspreadResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleboxshadow_colorResolver : SectionClassThemeStyleResourceResolverBase
	{
		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	internal sealed class SectionClassThemeStyleboxshadow_insetResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Two choices: the empty entry and "inset".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem ("", ""),
			new ValuesItem ("inset", "inset"),
		};

		#region Implementation of IValuesResolver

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
			// As in the other value resolvers, only one choice is taken at a time.
			return false;
		}
		#endregion

		#region Implementation of IDependantResolver

		public string[] GetDependencies()
		{
			// Null, matching the other resolvers in this file that declare no dependencies.
			return null;
		}

		#endregion
	}
}
