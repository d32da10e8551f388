/*
 * Makes the LinkTarget property applicable only when the context's UserMode compares equal to 0,
 * and declares no property dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGLinkTargetResolver : HTMLIMGResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
