/*
 * Shows the property only when a marker file named EnableAppSettingsProperty exists beside the
 * executing assembly. It declares no dependencies, so no other property affects its visibility.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class AppSettingsResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
		    return System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "EnableAppSettingsProperty")); 
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
