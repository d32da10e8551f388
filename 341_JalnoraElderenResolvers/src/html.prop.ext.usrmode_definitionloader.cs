/*
 * Definition loader for HTML_PROP_EXT_USRMODE whose Accept leaves the collection unchanged and
 * does not even set a context resolver.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTML_PROP_EXT_USRMODEDefinitionLoader : IDefinitionLoader
	{
	public void Accept(PropDefinitionCollection properties)
	{}
	}
}
