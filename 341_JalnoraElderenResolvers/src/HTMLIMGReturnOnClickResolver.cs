/*
 * Gives the ReturnOnClick property a default of false and makes it applicable only when the
 * context's UserMode compares equal to 1. It declares no property dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGReturnOnClickResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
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
