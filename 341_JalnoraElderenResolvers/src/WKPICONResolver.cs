/*
 * Resolver with no values or defaults of its own; GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPICONResolver : WKPResourceResolverBase
	{
		#region IValuesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
