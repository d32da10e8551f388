/*
 * Sets the rules for a button's Fill flag: it defaults to true and applies only when the context
 * has UserMode 1 and FormType is not "Text". IsVisible reads AttType from the context, and
 * GetDependencies reports AttID and FormType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNFillResolver : FORMBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// GetDependencies returns this shared static array as-is.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttID", "FormType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed bool, so callers get true as an object and must unbox it as
			// bool.
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttType", 7) == 0 ||
				TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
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
			// Both conditions must hold. For example, UserMode 1 on a "Text" form gives false, and
			// UserMode 0 on any form also gives false.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "FormType", "Text") != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
