/*
 * Adds no behaviour beyond the base class and declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAInterpreterOptionsResolver : JAVAResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
