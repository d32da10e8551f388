/*
 * Hides its property and derives its default from RemoteKB. When RemoteKB compares unequal to the
 * empty string, the default is true and is reported as available. Otherwise it is false and is
 * reported as unavailable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBLinkedKBResolver : KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "RemoteKB", @"") != 0)
			{
				value = true;
				return true;
			}
			value = false;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"RemoteKB",
		};
	}
}
