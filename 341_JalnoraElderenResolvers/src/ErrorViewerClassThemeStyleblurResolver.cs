/*
 * Sealed theme style resolver; everything comes from the base class except GetDependencies, which
 * returns null.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyleblurResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
