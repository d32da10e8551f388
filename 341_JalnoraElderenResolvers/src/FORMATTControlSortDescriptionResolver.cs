/*
 * Supplies the rules for a boolean sort setting whose value is always true. That value counts as a
 * default only for variables. Visibility uses the shared UserMode/FormType rule. Applicability
 * needs UserMode 1 and one of three control kinds: a user control with fixed or dynamic values fed
 * from "Values", "Attributes" or "DataProvider", a ControlType 4 or 7 control, or a ControlType 2
 * edit with a nonzero EditAutocomplete fed from DataSourceFromEdit "Attributes".
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlSortDescriptionResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlSortDescriptionResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			bool isDefault;
			// Value is true in both branches. Only the returned flag changes with isVariable.
			if (base.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = true;
				isDefault = true;
			}
			else
			{
				value = true;
				isDefault = false;
			}
			return isDefault;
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
				isVisible = true;
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// The user-control group and the ControlType group are alternatives joined by ||, and
			// the trailing UserMode test applies to both. Example: ControlType 2 with
			// EditAutocomplete 0 fails the ControlType group. It then applies only if it passes
			// the user-control group.
			if (((base.TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && (base.TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)) && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTControlSortDescriptionResolver()
		{
			FORMATTControlSortDescriptionResolver.m_dependencies = new string[]
			{
				"FormType",
				"IsUserControlWithFixedValues",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"ControlType",
				"EditAutocomplete",
				"DataSourceFromEdit",
				"isVariable"
			};
		}
	}
}
