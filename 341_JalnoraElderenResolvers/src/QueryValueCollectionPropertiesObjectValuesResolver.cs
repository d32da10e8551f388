/*
 * Basic resolver for Values; it adds only a GetDependencies that returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryValueCollectionPropertiesObjectValuesResolver : QueryValueCollectionPropertiesObjectResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
