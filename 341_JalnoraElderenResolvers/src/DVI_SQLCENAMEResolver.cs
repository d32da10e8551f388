/*
 * NAME resolver for the DVI_SQLCE element; beyond its base class it adds only GetDependencies,
 * which returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_SQLCENAMEResolver : DVI_SQLCEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
