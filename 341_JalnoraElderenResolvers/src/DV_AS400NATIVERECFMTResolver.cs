/*
 * RECFMT resolver for the DV_AS400NATIVE element; beyond its base class it adds only
 * GetDependencies, which returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DV_AS400NATIVERECFMTResolver : DV_AS400NATIVEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
