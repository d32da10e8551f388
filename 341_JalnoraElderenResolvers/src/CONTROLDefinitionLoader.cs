/*
 * Definition loader whose Accept adds no properties and leaves the given collection unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CONTROLDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		public void Accept(PropDefinitionCollection properties)
		{
		}

		#endregion
	}
}
