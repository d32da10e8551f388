/*
 * Resolver that keeps the SdtTypes property hidden and read-only. Its default is an empty string.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DATASELECTORSdtTypesResolver : DATASELECTORResourceResolverBase, 
		IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returning true reports that a default was supplied; the value is the empty string.
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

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
