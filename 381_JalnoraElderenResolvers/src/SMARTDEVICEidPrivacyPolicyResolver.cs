using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Keeps its setting hidden for every property bag and returns null for dependencies.
	/// </summary>
	internal sealed class SMARTDEVICEidPrivacyPolicyResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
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
