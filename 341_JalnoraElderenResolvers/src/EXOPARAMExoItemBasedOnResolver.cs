/*
 * Resolver whose only own member, GetDependencies, returns null; everything else comes from the
 * resource-based base.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPARAMExoItemBasedOnResolver : EXOPARAMResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
