/*
 * Resolver for the sd_margin_left theme style that declares no dependencies. It is one of the four
 * names the sd_margin resolver lists.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStylesd_margin_leftResolver: DashboardOptionSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
