/*
 * Resolvers for hyperlink theme style properties, all built on
 * HyperlinkClassThemeStyleResourceResolverBase. The text-overflow resolver is the only one that
 * implements IValuesResolver: it exposes a fixed list of choices and passes name and value lookups
 * to base helpers over that list. Every class here returns null from GetDependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable CS1591
	#region  HyperlinkClassTheme.Style

	internal sealed class HyperlinkClassThemeStyletext_overflowResolver : HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static array shared by all instances; each entry's name matches its value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("", @""), new ValuesItem("clip", @"clip"), new ValuesItem("ellipsis", @"ellipsis")};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Both lookup directions go through base helpers over this same array, so a name and
			// its value always come from the same entry.
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array, so callers must handle null.
			return null;
		}
	}

	/// <summary>
	/// Like the classes below, this adds only GetDependencies to the base class and does not
	/// implement IValuesResolver.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyletext_shadowResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HyperlinkClassThemeStyleh_shadowResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HyperlinkClassThemeStylev_shadowResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HyperlinkClassThemeStyleblurResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HyperlinkClassThemeStyleshadow_colorResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HyperlinkClassThemeStylecustomCssPropertiesResolver : HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion
	#pragma warning restore CS1591
}
