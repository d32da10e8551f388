/*
 * Shows or hides PWFPrcDeployNotificationTemplate from the value of
 * PWFPrcSendNotificationOnDeploy, whose own resolver defaults it to false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcDeployNotificationTemplateResolver : BusinessProcessDiagramResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Lists the one property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[]{"PWFPrcSendNotificationOnDeploy"};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result from comparing PWFPrcSendNotificationOnDeploy with false hides the
			// template; any other result shows it.
			if (TypedCompare(propertyBag, "PWFPrcSendNotificationOnDeploy", false) == 0)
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
