/*
 * Sealed theme style resolver that adds only a GetDependencies method returning null for this
 * property.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStylemin_widthResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
