/*
 * Resolver for ThemeStyle.Description whose only added behaviour is a declared dependency on
 * ThemeStyleName.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.Description

	internal sealed class ErrorViewerClassThemeStyleThemeStyleDescriptionResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
			/// <summary>
			/// GetDependencies returns this static array on every call, so all callers share it and
			/// must not modify it.
			/// </summary>
			private static string[] m_dependencies = new string [] { "ThemeStyleName" };
			public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
}
