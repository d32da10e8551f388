/*
 * Resolver for the HTMLWEBCOMP HelpKeyword property. It always supplies 68 as the default, always
 * reports the property hidden, and declares no dependencies.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPHelpKeywordResolver : HTMLWEBCOMPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{  
			value = 68;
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
