/*
 * Decides whether the description-by-key procedure property applies and is shown, and rejects a
 * null value. It applies under the same DataSourceFromEdit "DataProvider" and UserMode 1
 * conditions as the parameters property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCGetDescriptionByKeyProcedureResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
		/// Only a value that Compare equates with null is rejected. An empty string is accepted.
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
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0)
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
			"DataSourceFromEdit"
		};
	}
}
