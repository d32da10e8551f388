/*
 * Gives a button's BorderWidth a default of 1 and makes it applicable on any form whose FormType
 * is not "Text".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNBorderWidthResolver : FORMBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			int tmp = TypedCompareFromContext(propertyBag, "BorderStyle", 1);
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// There is no UserMode test, so the property applies in every mode as long as FormType
			// does not compare as 0 against "Text".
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
