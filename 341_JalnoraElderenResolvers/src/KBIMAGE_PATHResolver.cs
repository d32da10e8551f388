/*
 * Gives its property an empty-string default that is reported as available on every call, with no
 * other rules and no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBIMAGE_PATHResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
