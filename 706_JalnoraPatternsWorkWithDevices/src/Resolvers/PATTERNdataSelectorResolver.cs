/*
 * Holds only GetDependencies, which returns null; the class names no resolver interfaces beyond
 * its base class.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNdataSelectorResolver : ResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
