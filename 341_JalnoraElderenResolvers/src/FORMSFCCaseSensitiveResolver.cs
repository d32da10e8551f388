/*
 * Decides, for one form property, whether it applies, whether it is shown and what default it
 * gets, by comparing entries of the property bag, and UserMode from its context, through the base
 * class helpers, where a zero result is taken as a match. GetDependencies returns the same static
 * array on every call.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCCaseSensitiveResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Only a matching isVariable makes the method report a default. The value is false either
		/// way, but a false return means no default applies.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = false;
				return true;
			}

			value = false;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All five conditions must hold. For example, ControlType 2 with EditAutocomplete 0
			// fails on the second test, whatever the other entries hold.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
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
			"ControlType",
			"EditAutocomplete",
			"IsUserControl",
			"DataSourceFromEdit",
			"isVariable"
		};
	}
}
