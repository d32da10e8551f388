/*
 * Declares no resolver interfaces beyond its base class and returns null for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVSPC_WARNINGS_DISABLEDResolver : DPRVResourceResolverBase
	{
		#region IPropertyDependencies Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
