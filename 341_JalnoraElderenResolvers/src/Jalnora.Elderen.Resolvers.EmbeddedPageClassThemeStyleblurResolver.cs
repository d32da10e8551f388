/*
 * A resource resolver subclass whose only addition is a GetDependencies method that returns null.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleblurResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
