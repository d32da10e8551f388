/*
 * Decides whether the item description property applies and is shown, and rejects a null value.
 * Applicability has two routes, one through DataSourceFrom and one through DataSourceFromEdit.
 * Both routes also need UserMode 1 in the context.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlItemDescriptionResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
		/// The value is rejected when Compare equates it with null. Any other value, an empty
		/// string included, passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: DataSourceFrom "Attributes" with ControlType 7 satisfies the first branch.
			// DataSourceFromEdit "Attributes" with ControlType 2 and InputType 0 fails the second
			// branch, because InputType must differ from 0. In either case the result is true only
			// if UserMode in the context matches 1.
			if ((((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0)
					&& ((TypedCompare(propertyBag, "ControlType", 4) == 0)
						|| (TypedCompare(propertyBag, "ControlType", 7) == 0)
						|| (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)))
				||
				((TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
					&& ((TypedCompare(propertyBag, "ControlType", 2) == 0)
						&& (TypedCompare(propertyBag, "InputType", 0) != 0))))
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
			"DataSourceFrom",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFromEdit",
			"InputType"
		};
	}
}
