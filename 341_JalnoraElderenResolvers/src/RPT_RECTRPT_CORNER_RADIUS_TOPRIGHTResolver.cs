/*
 * Resolver for one corner radius. It declares no dependencies and returns null rather than an
 * empty array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_CORNER_RADIUS_TOPRIGHTResolver :RPT_RECTResourceResolverBase
	{
#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

#endregion
	}
}
