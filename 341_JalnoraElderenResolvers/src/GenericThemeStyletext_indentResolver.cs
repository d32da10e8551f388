/*
 * Adds only a GetDependencies method, returning null, to the shared theme style resource resolver
 * base.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyletext_indentResolver : GenericThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
