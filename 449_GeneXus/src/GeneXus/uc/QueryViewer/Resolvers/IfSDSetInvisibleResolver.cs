/*
 * Hides the property on the SD platform and shows it everywhere else. It returns null instead of a
 * dependency list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class IfSDSetInvisibleResolver : IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
		    return !ResolverHelper.IsSDPlatform(properties);
		}

		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
