/*
 * Defines resolvers for theme transform properties, and all of them share one ResourceManager
 * created on demand by GXThemeTransformResourceResolverBase. The gxtransform_anchor_dso resolver
 * always reports its property as hidden. The gxtransform_anchor_point_x resolver combines a
 * default of center, a validity rule, and a value list filtered through that same validity rule.
 */
using System.Collections.Generic;
using System.Reflection;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal class 
	GXThemeTransformResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager 
		GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
	internal sealed class 
	GXThemeTransformgxtransform_nameResolver : GXThemeTransformResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeTransformgxtransform_anchor_dsoResolver : GXThemeTransformResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Returns false whatever property bag it is given.
		/// </summary>
		public bool
		IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeTransformgxtransform_anchor_point_xResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Sets the default to "center" and returns true for any property bag.
		/// </summary>
		public bool
		GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "center";
			return true;
		}
		/// <summary>
		/// Rejects only top, middle and bottom. Any other value, including strings outside
		/// m_values, is treated as valid.
		/// </summary>
		public bool
		IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "top") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "middle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "bottom") == 0)
				return false;
			return true;
		}
		public IEnumerable<ValuesItem>
		GetValues(IPropertyBag propertyBag)
		{
			// Filters m_values through IsValid using the same property bag. Left, center and right
			// match none of the rejected words, so all three are returned.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		/// <summary>
		/// Declared after GetValues, but as a static field initializer it is assigned before any
		/// member of the class runs.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("left", "left"),
			new ValuesItem("center", "center"),
			new ValuesItem("right", "right")
		};
		public object
		GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string
		GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool 
		GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
}
