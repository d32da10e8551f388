/*
 * Resolvers for attribute class theme style properties, each a small class over a shared base that
 * lazily loads one ResourceManager. Each resolver answers only what its interfaces ask: validity
 * for ThemeStyleName, fixed defaults for several properties, and fixed name/value lists for
 * background_attachment and background_repeat. GetDependencies returns the names a property
 * depends on, or null when it has none. No class keeps per-instance state; value lists and
 * dependency arrays are static and shared.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{

	/// <summary>
	/// Base for every resolver in this file; it supplies a resource manager over the
	/// "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class AttributeClassThemeStyleResourceResolverBase: Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in a non-generic base, so all derived resolver types share one manager rather
		/// than one per type.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if ((m_ResourceManager == null))
			{
				// Created on the first request from the assembly of the calling instance's runtime
				// type; later calls return that same object, whichever subclass asks.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeStyleNameResolver: AttributeClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Names ThemeStyleCanRename as the one property this name depends on; the array is static
		/// and returned as is, so callers share it.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ThemeStyleCanRename"};


		/// <summary>
		/// Rejects a missing or empty name. A value for which Compare against null returns 0 gives
		/// false, as does one for which TypedCompare against "" returns 0. Any other value, e.g.
		/// "Title", is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ((this.Compare(propertyBag, value, null) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, value, "") == 0))
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeStyleDescriptionResolver: AttributeClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// ThemeStyleDescription reports ThemeStyleName as its only dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ThemeStyleName"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeStyleCanRenameResolver: AttributeClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Ignores the property bag and always reports a default, true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// Throughout this file, null rather than an empty array signals that there are no
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleResponsiveRuleIdResolver: AttributeClassThemeStyleResourceResolverBase, IDefaultResolver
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

	internal sealed class AttributeClassThemeStyleThemeStyleExternalClassResolver: AttributeClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The external-class flag defaults to false, whatever the bag holds.
		/// </summary>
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

	internal sealed class AttributeClassThemeStyleThemeLabelClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to the string "Label", whatever the bag holds.
			value = "Label";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// This and the next five reference resolvers (link, visited, hovered, focused, highlighted,
	/// selector) add no interface beyond the base and report no dependencies.
	/// </summary>
	internal sealed class AttributeClassThemeStyleThemeAttributeLinkClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeAttributeVisitedClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeAttributeHoveredClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeAttributeFocusedClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeAttributeHighlightedClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStyleThemeAttributeSelectorClassReferenceResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStylebackground_attachmentResolver: AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each name equals its value, and the leading empty pair offers a blank choice; GetValue
		/// and GetName translate in both directions using only this array.
		/// </summary>
		static Jalnora.Common.Properties.ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("", ""), new ValuesItem("scroll", "scroll"), new ValuesItem("fixed", "fixed")};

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
		/// Only one value may be chosen; non-exclusive combinations are not supported.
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

	internal sealed class AttributeClassThemeStylebackground_positionResolver: AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class AttributeClassThemeStylebackground_repeatResolver: AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five choices, each with identical name and value: blank, repeat, repeat-x, repeat-y and
		/// no-repeat.
		/// </summary>
		static Jalnora.Common.Properties.ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("", ""), new ValuesItem("repeat", "repeat"), new ValuesItem("repeat-x", "repeat-x"), new ValuesItem("repeat-y", "repeat-y"), new ValuesItem("no-repeat", "no-repeat")};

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

	internal sealed class AttributeClassThemeStyleopacityResolver: AttributeClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Opacity defaults to an empty string rather than a number.
		/// </summary>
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
}
