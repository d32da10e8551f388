/*
 * Resolves a back color property that defaults to the Window system color and applies on every
 * form type except Text. IsVisible hides it for a set of attribute types, and for abstract layout
 * controls in UserMode 1. Each check there is an independent early exit returning false, so their
 * order does not change the result.
 */
using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCBackColorResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"AttID",
			"FormType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ColorConverter turns the invariant name Window into a system Color, so the default
			// is a named system color rather than fixed RGB values.
			value = new ColorConverter().ConvertFromInvariantString("Window");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// AttType 7, 14, 92, 93 and 102 through 105 each hide the property. Any other type
			// stays visible unless the layout check below matches.
			if (TypedCompareFromContext(propertyBag, "AttType", 7) == 0 || TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			// An abstract layout control is hidden only when UserMode is also 1.
			if (TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "FormType", "Text") != 0)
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
}
