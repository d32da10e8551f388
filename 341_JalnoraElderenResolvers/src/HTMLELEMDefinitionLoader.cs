/*
 * Implements IDefinitionLoader with an Accept that adds no definitions and leaves the given
 * collection untouched.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.CustomTypes;
	
	public sealed class HTMLELEMDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
