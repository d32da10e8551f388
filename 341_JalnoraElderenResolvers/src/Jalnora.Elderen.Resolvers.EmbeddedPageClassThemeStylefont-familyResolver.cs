/*
 * A resource resolver subclass whose GetDependencies always returns null and which inherits
 * everything else.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylefont_familyResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{	
		public string[] GetDependencies()
		{
			return null;
		}		
	}
}
