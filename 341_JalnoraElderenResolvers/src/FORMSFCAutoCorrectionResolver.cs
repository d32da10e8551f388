/*
 * Gives an auto-correction flag a default of true. It uses the same rules as the
 * auto-capitalization resolver: hidden unless UserMode is 1 and FormType is not Text. It applies
 * only to non-user ControlType 2 controls with AttType 5, 13 or 8.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCAutoCorrectionResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"ControlType",
			"IsUserControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// AttType is only looked at once both of these checks match.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "AttType", 5) == 0 || TypedCompareFromContext(propertyBag, "AttType", 13) == 0 || TypedCompareFromContext(propertyBag, "AttType", 8) == 0)
				{
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
