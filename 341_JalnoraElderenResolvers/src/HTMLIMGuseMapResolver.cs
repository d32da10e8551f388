/*
 * Makes the useMap property applicable only when the context's UserMode compares equal to 1, and
 * declares no property dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGuseMapResolver : HTMLIMGResourceResolverBase, IApplyResolver
	{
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
