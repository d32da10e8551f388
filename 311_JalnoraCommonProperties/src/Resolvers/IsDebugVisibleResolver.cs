/*
 * Visibility resolver whose IsVisible always returns false and which declares no dependencies.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Common.Properties.Resolvers
{
	public class IsDebugVisibleResolver : IVisibleResolver, IResolver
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
