/*
 * Declares no resolver interfaces beyond its base class and returns null for dependencies. It
 * therefore adds no default, choices, or visibility rule of its own.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVIntegratedSecurityPermissionPrefixResolver : DPRVResourceResolverBase
    {
		#region IPropertyDependencies Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
