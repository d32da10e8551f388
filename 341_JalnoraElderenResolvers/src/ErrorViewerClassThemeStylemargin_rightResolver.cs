/*
 * Declares the margin_right theme style resolver. It has only the inherited resource manager and a
 * GetDependencies method that returns null.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.margin_right

	internal sealed class ErrorViewerClassThemeStylemargin_rightResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
