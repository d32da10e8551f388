/*
 * Gives its setting an empty-string default and returns null from GetDependencies because it reads
 * no other property.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICESSLPinningPinSetResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
