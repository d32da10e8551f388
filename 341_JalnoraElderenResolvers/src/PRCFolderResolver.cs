/*
 * Resolver for a folder property with no behavior beyond the base class and no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCFolderResolver : PRCResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
