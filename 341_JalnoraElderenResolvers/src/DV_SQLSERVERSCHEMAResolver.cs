/*
 * Resolver for DV_SQLSERVER SCHEMA with no behaviour beyond its base class and no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DV_SQLSERVERSCHEMAResolver : DV_SQLSERVERResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
