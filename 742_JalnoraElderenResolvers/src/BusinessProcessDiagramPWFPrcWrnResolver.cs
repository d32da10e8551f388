/*
 * Works like the PWFPrcDln resolver: a default of "0,0,0", visible only when TypedCompare of
 * PWFPrcDead against true returns 0, with PWFPrcDead as its sole dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcWrnResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"PWFPrcDead"};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0,0,0";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any non-zero comparison result hides the property.
			if (TypedCompare(propertyBag, "PWFPrcDead", true) != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
