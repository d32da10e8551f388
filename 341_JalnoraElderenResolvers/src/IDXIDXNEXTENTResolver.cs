/*
 * Basic resolver for the IDXNEXTENT property, registered by IDXPropertyResolverFactory under that
 * key. It adds only the dependency method to what IDXResourceResolverBase provides.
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
	internal sealed class IDXIDXNEXTENTResolver :
		IDXResourceResolverBase
	{
        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Null, not an array of property names, so this resolver lists no dependency.
           return null;
        }
    }
}
