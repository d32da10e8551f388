/*
 * Theme reference resolver for a single image; it adds only a null dependency list to its base.
 */
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SINGLEIMAGEThemeReferenceResolver : SINGLEIMAGEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
