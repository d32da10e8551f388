/*
 * Resolver that declares the four side margins as its dependencies, in the order top, left,
 * bottom, right, and supplies no default or value list.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylemarginResolver : FlexClassThemeStyleResourceResolverBase
	{
		static private string[] m_dependencies = { "margin_top", "margin_left", "margin_bottom", "margin_right" };

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
