/*
 * Visibility resolver that reports properties as never visible and declares no dependencies,
 * shared through one static instance.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
	public class IsDebugVisibleResolver : IVisibleResolver
	{
		public static readonly IVisibleResolver Resolver = new IsDebugVisibleResolver();
		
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
