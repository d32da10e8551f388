/*
 * Adds nothing to the base resolver except a null dependency list.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_LIBL400Resolver : DS_DB2400ResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
