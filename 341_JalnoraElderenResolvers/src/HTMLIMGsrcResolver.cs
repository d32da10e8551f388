/*
 * Keeps the src property hidden in every case. It is applicable only when the context's UserMode
 * compares equal to 1, and no dependencies are declared.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGsrcResolver : HTMLIMGResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
