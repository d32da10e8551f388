/*
 * Registered as the MODINFO definition loader. Its Accept adds no definitions and leaves the
 * collection unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	[DefinitionLoader("MODINFO")]
	public sealed class MODINFODefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
