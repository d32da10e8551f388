/*
 * Keeps its setting hidden for every property bag and declares no dependencies, returning null
 * from GetDependencies.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEMAIN_DBMSResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
