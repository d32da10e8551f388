/*
 * Resolver for the HTMLWEBCOMP Size property that always hides it and declares no dependencies.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPSizeResolver : HTMLWEBCOMPResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{  
			return false;
		}       
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
