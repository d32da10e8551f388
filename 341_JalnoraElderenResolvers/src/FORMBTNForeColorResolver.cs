/*
 * Sets the rules for a button's text colour: the default is the system colour named "WindowText",
 * and the property applies on every form except one whose FormType is "Text". IsVisible reads
 * AttType, IsAbstractLayoutControl and UserMode from the context.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNForeColorResolver : FORMBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// GetDependencies hands out this same static array on every call.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttID", "FormType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ConvertFromInvariantString parses the name under the invariant culture and returns a
			// boxed Color.
			value = new ColorConverter().ConvertFromInvariantString("WindowText");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttType", 7) == 0 ||
				TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;

			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
				return false;
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// There is no UserMode check. Only a FormType that compares as 0 against "Text" makes
			// the property not applicable.
			if (TypedCompare(propertyBag, "FormType", "Text") != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
