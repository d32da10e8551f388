/*
 * Supplies an empty string as the default value for its setting and declares no dependencies,
 * returning null.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICESD_VisualTestingURLResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver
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
