/*
 * Decides when a "restricted by" property appears and applies. It has no default or value list.
 * Visibility uses the shared UserMode/FormType rule. Applicability needs UserMode 1 and one of two
 * data-source routes for the control.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlRestrictedByResolver : FORMATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlRestrictedByResolver.m_dependencies;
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
			// Inapplicable when UserMode differs from 1, or when both routes fail. The first route
			// is DataSourceFrom "Attributes" with ControlType 4 or 7. The second is
			// DataSourceFromEdit "Attributes" with ControlType 2 and a nonzero EditAutocomplete or
			// InputType. Example: ControlType 2 with EditAutocomplete 0 and InputType 0 fails both
			// routes and returns false.
			if (((base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") != 0 || base.TypedCompare(propertyBag, "ControlType", 4) != 0 && base.TypedCompare(propertyBag, "ControlType", 7) != 0) && (base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") != 0 || base.TypedCompare(propertyBag, "ControlType", 2) != 0 || base.TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 && base.TypedCompare(propertyBag, "InputType", 0) == 0) || base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0))
			{
				isApplicable = false;
			}
			else
			{
				isApplicable = true;
			}
			return isApplicable;
		}

		static FORMATTControlRestrictedByResolver()
		{
			FORMATTControlRestrictedByResolver.m_dependencies = new string[]
			{
				"FormType",
				"DataSourceFrom",
				"ControlType",
				"DataSourceFromEdit",
				"EditAutocomplete",
				"InputType"
			};
		}
	}
}
