/*
 * Supplies the rules for a boolean property that defaults to true. It is shown under the shared
 * UserMode/FormType rule and applies only to a control with ControlType 2, IsUserControl equal to
 * false and AttType 5, 13 or 8.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTAutoCorrectionResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTAutoCorrectionResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default ignores the property bag, and returning true reports that a default
			// exists in every case.
			value = true;
			return true;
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
			// Every part must match. An AttType outside 5, 13 and 8 makes the property
			// inapplicable even for a ControlType 2 non-user control.
			if (base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && (base.TypedCompare(propertyBag, "AttType", 5) == 0 || base.TypedCompare(propertyBag, "AttType", 13) == 0 || base.TypedCompare(propertyBag, "AttType", 8) == 0))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTAutoCorrectionResolver()
		{
			FORMATTAutoCorrectionResolver.m_dependencies = new string[]
			{
				"FormType",
				"ControlType",
				"IsUserControl",
				"AttType"
			};
		}
	}
}
