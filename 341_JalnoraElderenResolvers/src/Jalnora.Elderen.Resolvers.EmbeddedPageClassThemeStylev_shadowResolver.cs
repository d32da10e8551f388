/*
 * Resource resolver subclass whose GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylev_shadowResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
