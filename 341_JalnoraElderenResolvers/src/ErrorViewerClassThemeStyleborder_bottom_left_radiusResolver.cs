/*
 * Sealed theme style resolver whose single added method, GetDependencies, returns null, so no
 * property names are reported for it.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyleborder_bottom_left_radiusResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
