/*
 * Resolver that adds nothing to its base class except declaring, through null, that it has no
 * dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylemargin_bottomResolver : FlexClassThemeStyleResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
