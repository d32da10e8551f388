/*
 * Resolver for the EMBPAGE BaseClass property that reports it as not visible for every property
 * bag and returns null instead of a dependency list.
 */
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEBaseClassResolver : HTMLEMBPAGEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
