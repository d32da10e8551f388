/*
 * Definition loader for IMG_CONTROL whose Accept adds nothing. Unlike the HTMLTBLROW and
 * HTMLWEBCOMP loaders, it does not set the collection's context resolver either.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;

using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class IMG_CONTROLDefinitionLoader : IDefinitionLoader
	{
	public void Accept(PropDefinitionCollection properties)
	{}
	}
}
