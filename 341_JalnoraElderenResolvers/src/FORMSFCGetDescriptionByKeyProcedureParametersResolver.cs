/*
 * Decides visibility and applicability of the procedure parameters property, which applies only
 * when DataSourceFromEdit is "DataProvider".
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCGetDescriptionByKeyProcedureParametersResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver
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
		/// Both DataSourceFromEdit "DataProvider" and a context UserMode of 1 are required. Either
		/// one failing returns false.
		/// </summary>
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
