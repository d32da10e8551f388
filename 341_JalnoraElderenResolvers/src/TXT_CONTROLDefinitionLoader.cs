/*
 * Registers no properties, because Accept leaves the collection and its context resolver
 * untouched.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class TXT_CONTROLDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
