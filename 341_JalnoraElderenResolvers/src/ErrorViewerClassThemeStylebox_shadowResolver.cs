/*
 * Declares the resolver in the -webkit-box-shadow region. It adds nothing beyond the inherited
 * resource manager and a GetDependencies method that returns null.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.-webkit-box-shadow

	internal sealed class ErrorViewerClassThemeStylebox_shadowResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
