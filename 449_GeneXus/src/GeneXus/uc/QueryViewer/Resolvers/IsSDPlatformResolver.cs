/*
 * Keeps the property permanently hidden. It returns null in place of a dependency list and
 * supplies no default of its own.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class IsSDPlatformResolver : IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			return false;
		}

		public string[] GetDependencies()
		{
    		return null;
		}
	}
}
