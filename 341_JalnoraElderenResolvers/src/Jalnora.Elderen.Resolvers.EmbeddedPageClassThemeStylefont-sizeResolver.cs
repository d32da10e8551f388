/*
 * Inherits from the resource resolver base; its GetDependencies method returns null and holds no
 * state.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylefont_sizeResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
