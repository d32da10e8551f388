/*
 * Resource resolver subclass whose GetDependencies returns a fixed one-element static list.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylefontResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
		/// <summary>
		/// The single entry is "font", and every call returns this same shared array.
		/// </summary>
		private static string[] m_dependencies = new string[]{"font"};		
	}
}
