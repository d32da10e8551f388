/*
 * Declares the list-style-image theme style resolver; it inherits the shared resource manager and
 * reports no dependencies, returning null rather than an empty array.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.list-style-image

	internal sealed class ErrorViewerClassThemeStylelist_style_imageResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
