/*
 * Supplies the rules for a boolean property whose default value is false. That default is reported
 * only for variables. Visibility uses the shared UserMode/FormType rule. Applicability needs a
 * ControlType 2 non-user control in UserMode 1, with a nonzero EditAutocomplete and
 * DataSourceFromEdit equal to "Attributes".
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTCaseSensitiveResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTCaseSensitiveResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			bool isDefault;
			// Both branches set value to false. Only the return value differs, and it reports a
			// default only when isVariable compares equal to true.
			if (base.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = false;
				isDefault = true;
			}
			else
			{
				value = false;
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
			// Written as a ternary over negated tests. Any one mismatch gives false: ControlType
			// not 2, EditAutocomplete equal to 0, UserMode not 1, or IsUserControl not false.
			// Otherwise the result depends on DataSourceFromEdit equalling "Attributes".
			if ((base.TypedCompare(propertyBag, "ControlType", 2) != 0 || base.TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 || base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || base.TypedCompare(propertyBag, "IsUserControl", false) != 0 ? false : base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTCaseSensitiveResolver()
		{
			FORMATTCaseSensitiveResolver.m_dependencies = new string[]
			{
				"FormType",
				"ControlType",
				"EditAutocomplete",
				"IsUserControl",
				"DataSourceFromEdit",
				"isVariable"
			};
		}
	}
}
