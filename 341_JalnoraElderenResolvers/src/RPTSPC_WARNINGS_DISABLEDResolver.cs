/*
 * Declares a resolver whose only member, GetDependencies, returns null, so it names no property.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTSPC_WARNINGS_DISABLEDResolver : RPTResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
