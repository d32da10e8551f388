/*
 * Supplies the rules for an enter-event property whose default is the string "<Platform Default>".
 * Visibility uses the shared UserMode/FormType rule. It applies only when idIsSDControl compares
 * equal to true and ControlType is 2.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTidEnterEventResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTidEnterEventResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The same string is returned for every property bag, and the true return marks it as
			// a default.
			value = "<Platform Default>";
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
			// Both comparisons must match. For example, ControlType 3 with idIsSDControl true is
			// not applicable.
			if ((base.TypedCompare(propertyBag, "idIsSDControl", true) != 0 || base.TypedCompare(propertyBag, "ControlType", 2) != 0 ? false : true))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTidEnterEventResolver()
		{
			FORMATTidEnterEventResolver.m_dependencies = new string[]
			{
				"FormType",
				"idIsSDControl",
				"ControlType"
			};
		}
	}
}
