/*
 * Defaults PWFPrcPathObj to an empty string and hides it unconditionally. GetDependencies returns
 * null because IsVisible reads nothing from the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcPathObjResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
