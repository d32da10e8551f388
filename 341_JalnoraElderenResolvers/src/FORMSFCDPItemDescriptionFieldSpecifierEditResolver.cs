/*
 * Decides whether the description field specifier used when editing applies and is shown, and
 * accepts only non-null, non-empty values. It applies only to ControlType 2 bound to DataProvider
 * through DataSourceFromEdit with a non-zero InputType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDPItemDescriptionFieldSpecifierEditResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Null is tested with Compare and then the empty string with the typed comparison. Either
		/// one makes the value invalid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: DataSourceFromEdit "DataProvider", ControlType 2 and InputType 0 gives
			// false. The same with InputType 1 and UserMode 1 gives true.
			if (((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0)
					&& (TypedCompare(propertyBag, "ControlType", 2) == 0)
					&& (TypedCompare(propertyBag, "InputType", 0) != 0))
				&& (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return true;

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
			"DataSourceFromEdit",
			"ControlType",
			"InputType"
		};
	}
}
