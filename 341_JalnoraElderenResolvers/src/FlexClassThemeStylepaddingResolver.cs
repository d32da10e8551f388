/*
 * Declares "padding" itself plus the four side paddings as dependencies; its order, top, left,
 * right, bottom, differs from the margin resolver's.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylepaddingResolver : FlexClassThemeStyleResourceResolverBase
	{
		static private string[] m_dependencies = { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
