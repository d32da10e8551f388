/*
 * Resolver for ThemeStyle.padding whose only added behaviour is a list of five dependency names.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.padding

	internal sealed class ErrorViewerClassThemeStylepaddingResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
			/// <summary>
			/// The list includes padding itself alongside the four sides. GetDependencies returns
			/// this shared static array, which callers must not change.
			/// </summary>
			private static string[] m_dependencies = new string [] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
			public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
}
