/*
 * Defaults to the boolean true, which JAVAViewerResolver compares against false, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAUseBrowserResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
