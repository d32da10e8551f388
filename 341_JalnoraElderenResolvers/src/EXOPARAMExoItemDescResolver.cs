/*
 * Resolver whose only own member, GetDependencies, returns null instead of a list.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPARAMExoItemDescResolver : EXOPARAMResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
