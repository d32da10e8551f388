/*
 * Makes the hspace property applicable when the context's UserMode is 0 or when
 * IsAbstractLayoutControl is false. That flag is its one declared dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGhspaceResolver : HTMLIMGResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"IsAbstractLayoutControl"};

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) || (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
