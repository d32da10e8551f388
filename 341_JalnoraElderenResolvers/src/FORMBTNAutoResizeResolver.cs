/*
 * Sets the rules for a button's AutoResize flag: it defaults to true, false is rejected on a form
 * whose FormType is "Text", and the flag applies only when the context has UserMode 1 and FormType
 * is not "Text".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNAutoResizeResolver : FORMBTNResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value is rejected only when both comparisons return 0, so a value of true, or
			// false on any FormType other than "Text", passes.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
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
