/*
 * Supplies a constant default of true for its setting and declares no dependencies, returning null
 * instead of an empty array.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEANDROIDResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
