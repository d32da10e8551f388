/*
 * Decides whether the values field specifier used when editing applies and is shown, and rejects
 * null or empty values. It covers ControlType 2 bound to DataProvider through DataSourceFromEdit.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDPItemValuesFieldSpecifierEditResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
		/// Rejects a value that Compare equates with null or that the typed comparison equates with
		/// the empty string.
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
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0)
			{
				// Either autocomplete or input type being non-zero suffices. With both at 0 the
				// method returns false even for a DataProvider-bound ControlType 2.
				if (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0)
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
						return true;
				}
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
			"DataSourceFromEdit",
			"ControlType",
			"EditAutocomplete",
			"InputType"
		};
	}
}
