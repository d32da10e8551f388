/*
 * Defaults PWFPrcSendNotificationOnDeploy to false and names no dependencies. The deploy
 * notification template resolver compares this value with false to decide whether to show the
 * template.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcSendNotificationOnDeployResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false; 
			return true;
		}
		public string[] GetDependencies()
		{ 
			return null;
		}
	}
}
