/*
 * Decides visibility and applicability of the title property for ControlType 3 or 1 controls,
 * using the base class comparisons.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlTitleResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			// A user control hides the title even when user mode and form type allow it.
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Either control type qualifies, but only together with UserMode 1 in the context.
			if (TypedCompare(propertyBag, "ControlType", 3) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		// Fields...
		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"ControlType",
			"IsUserControl"
		};
	}
}
