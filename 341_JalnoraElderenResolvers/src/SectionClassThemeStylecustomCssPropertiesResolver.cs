/*
 * Declares a resolver for this style setting; the only member it declares, GetDependencies, always
 * returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SectionClassThemeStylecustomCssPropertiesResolver : SectionClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
    	{
    		return null;
    	}
    }
}
