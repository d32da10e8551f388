/*
 * Resolver for the RPT_ATTRPT_TEXT_MODE property. It always supplies false as its default, always
 * reports the property hidden, and declares no dependencies.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_ATTRPT_TEXT_MODEResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{  
			value = false;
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
