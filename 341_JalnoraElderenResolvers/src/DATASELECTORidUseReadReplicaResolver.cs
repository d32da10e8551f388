/*
 * Resolver on the DATASELECTOR resource base that only declares no dependencies by returning null.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DATASELECTORidUseReadReplicaResolver : DATASELECTORResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
