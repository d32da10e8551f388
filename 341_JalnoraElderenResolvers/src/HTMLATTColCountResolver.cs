/*
 * Resolver that reports its property as never visible and declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTColCountResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
