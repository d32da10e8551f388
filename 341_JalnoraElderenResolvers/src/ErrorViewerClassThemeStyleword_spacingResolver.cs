/*
 * Sealed theme style resolver; its one added method, GetDependencies, returns null instead of a
 * list of names.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyleword_spacingResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
