/*
 * Always reports success with a null default, so a grid column has no class unless one is set.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class GridColumnClassDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
