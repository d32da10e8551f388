/*
 * Adds only a dependency list to the resource-manager base. It holds the single name DomainKey and
 * returns the shared static array itself, not a copy.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParameterBasedOnResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			@"DomainKey"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
