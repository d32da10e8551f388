/*
 * Supplies the rules for a title property on ControlType 3 or 1 controls in UserMode 1. It is
 * hidden by the shared UserMode/FormType rule and is also hidden for user controls.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlTitleResolver : FORMATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlTitleResolver.m_dependencies;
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
				// This check is reached only after the shared rule has allowed display, and it
				// hides any bag whose IsUserControl compares equal to true.
				if (base.TypedCompare(propertyBag, "IsUserControl", true) == 0)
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
			// The ternary checks UserMode only when ControlType is 3 or 1. Any other ControlType
			// gives false directly.
			if ((base.TypedCompare(propertyBag, "ControlType", 3) == 0 || base.TypedCompare(propertyBag, "ControlType", 1) == 0 ? base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 : false))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTControlTitleResolver()
		{
			FORMATTControlTitleResolver.m_dependencies = new string[]
			{
				"FormType",
				"ControlType",
				"IsUserControl"
			};
		}
	}
}
