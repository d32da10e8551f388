/*
 * Resolver for ThemeStyle.margin whose only added behaviour is declaring the four margin side
 * properties as dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.margin

	internal sealed class ErrorViewerClassThemeStylemarginResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
			/// <summary>
			/// The order is top, left, bottom, right. GetDependencies returns this shared static
			/// array, which callers must not modify.
			/// </summary>
			private static string[] m_dependencies = new string [] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
			public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
}
