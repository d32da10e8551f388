/*
 * Supplies the rules for a "where" property with no default. It is shown under the shared
 * UserMode/FormType rule, unless the control is a user control without dynamic values. In UserMode
 * 1 it applies to two cases. One is a ControlType 4, 7 or dynamic-values user control fed from
 * DataSourceFrom "Attributes". The other is a ControlType 2 edit fed from DataSourceFromEdit
 * "Attributes" with a nonzero EditAutocomplete or InputType.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlWhereResolver : FORMATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlWhereResolver.m_dependencies;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				// Hidden when IsUserControlWithDynamicValues compares equal to false and
				// IsUserControl equals true. If either part does not match, the property stays
				// visible.
				if ((base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) != 0 ? false : base.TypedCompare(propertyBag, "IsUserControl", true) == 0))
				{
					isVisible = false;
				}
				else
				{
					isVisible = true;
				}
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// Any UserMode other than 1 skips all control checks and returns false.
			if (base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				// Either route suffices. Example: ControlType 2 with DataSourceFromEdit
				// "Attributes", EditAutocomplete 0 and InputType 3 applies through the second
				// route.
				if ((base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && (base.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || base.TypedCompare(propertyBag, "InputType", 0) != 0))
				{
					isApplicable = true;
				}
				else
				{
					isApplicable = false;
				}
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTControlWhereResolver()
		{
			FORMATTControlWhereResolver.m_dependencies = new string[]
			{
				"FormType",
				"AttID",
				"ControlType",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"DataSourceFromEdit",
				"EditAutocomplete",
				"InputType",
				"IsUserControl"
			};
		}
	}
}
