/*
 * Resolver with no values or defaults; its GetDependencies method returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPSPC_WARNINGS_DISABLEDResolver : WKPResourceResolverBase
	{
		#region IValuesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
