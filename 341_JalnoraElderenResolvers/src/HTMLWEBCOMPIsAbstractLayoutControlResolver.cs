/*
 * Resolver for the HTMLWEBCOMP IsAbstractLayoutControl property. It always supplies false as the
 * default and reports the property read-only and hidden in every case; GetDependencies returns
 * null.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPIsAbstractLayoutControlResolver : HTMLWEBCOMPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{  
			value = false;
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
