/*
 * Supplies only a default, the int 0, and returns null from GetDependencies because the default
 * ignores the bag.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskEstDurResolver : TaskResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
