/*
 * Defaults PWFPrcSbmCal to false and shows it only when TypedCompare of PWFPrcDead against true
 * returns 0. PWFPrcTimUnt reads this flag together with PWFPrcDead.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcSbmCalResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"PWFPrcDead"};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A non-zero comparison result hides the flag, which is why m_dependencies lists
			// PWFPrcDead.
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
