/*
 * Adds no resolver interfaces and only reports that it has no dependencies.
 */
#region Name Space Declarations
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Warnings as errors from SDTs</summary>
internal sealed class JAVASPC_WARNINGS_AS_ERRORSResolver : JAVAResourceResolverBase
{
	#region Resolver's members

	/// <summary>
	/// Returns null rather than an empty array, so callers must cope with null.
	/// </summary>
	public string[] GetDependencies()
	{
		return null;
	}

	#endregion
}
}
