/*
 * Only supplies GetDependencies, which returns null; it declares no resolver interfaces beyond its
 * base class.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNSPC_WARNINGS_DISABLEDResolver : ResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
