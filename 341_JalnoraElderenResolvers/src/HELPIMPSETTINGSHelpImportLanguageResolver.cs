/*
 * Basic resolver for the HelpImportLanguage property, registered under that key by
 * HELPIMPSETTINGSPropertyResolverFactory. Apart from the dependency method, all its behaviour
 * comes from HELPIMPSETTINGSResourceResolverBase.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPIMPSETTINGSHelpImportLanguageResolver :
		HELPIMPSETTINGSResourceResolverBase
	{
        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Returns null instead of an array of property names, unlike IMAGEDescriptionResolver,
           // which reports a dependency on Name.
           return null;
        }
    }
}
