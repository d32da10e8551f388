/*
 * Shows the property only when a marker file named EnableObjectInfoProperty exists beside the
 * executing assembly. The dependency list is empty.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class ObjectInfoResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
		    return System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "EnableObjectInfoProperty")); 
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
