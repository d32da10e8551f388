/*
 * Implements no resolver interfaces beyond its base class. Its GetDependencies returns null, so it
 * lists no properties it depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCColTitleExpressionResolver : FORMSFCResourceResolverBase
	{
		#region IDependencyResolver

		public string[] GetDependencies()
		{
			return null;
		}
		
		#endregion
	}
}
