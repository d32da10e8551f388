/*
 * Defaults PWFPrcUpdated to a fixed semicolon-separated string in the same shape as the
 * PWFPrcCreated default. It hides the property unconditionally and names no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcUpdatedResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "25;8;2006;23;55;15;";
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
