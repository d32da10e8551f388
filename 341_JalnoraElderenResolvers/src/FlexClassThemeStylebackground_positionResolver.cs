/*
 * Resolver with no default, value list or validation; its only member returns null to declare that
 * nothing depends on it.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylebackground_positionResolver : FlexClassThemeStyleResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
