/*
 * Shows the property only when a marker file named EnableAvoidAutomaticShowProperty exists beside
 * the executing assembly. It lists no dependencies, so other properties play no part in this
 * check.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class AvoidAutomaticShowResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
		    return System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "EnableAvoidAutomaticShowProperty")); 
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
