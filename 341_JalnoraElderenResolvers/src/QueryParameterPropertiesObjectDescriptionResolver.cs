/*
 * Adds only GetDependencies to the shared resource-manager base, and it returns null rather than
 * an empty array, so callers must accept null.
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
	internal sealed class QueryParameterPropertiesObjectDescriptionResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
