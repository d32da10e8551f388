/*
 * Resolver for the HTMLWEBCOMP Params property. It is applicable only when TypedCompareFromContext
 * returns 0 for UserMode against 1, and it declares no dependencies.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPParamsResolver : HTMLWEBCOMPResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{  
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}       
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
