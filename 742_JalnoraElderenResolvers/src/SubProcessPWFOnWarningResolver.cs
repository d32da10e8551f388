/*
 * Resolver for one sub-process property; its dependency list is null.
 */
namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFOnWarningResolver : SubProcessResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
