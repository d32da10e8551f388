/*
 * Declares a resolver that implements none of the resolver interfaces used in this folder. It only
 * derives from ResolverBase and adds GetDependencies, which returns null because nothing in the
 * class reads the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;


namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNcaptionResolver : ResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
