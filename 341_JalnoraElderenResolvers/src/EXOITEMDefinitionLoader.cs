/*
 * Definition loader that adds no property definitions, so the collection it receives is left
 * unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class EXOITEMDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
