/*
 * Definition loader whose Accept adds nothing and leaves the collection unchanged.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class UseCaseDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
