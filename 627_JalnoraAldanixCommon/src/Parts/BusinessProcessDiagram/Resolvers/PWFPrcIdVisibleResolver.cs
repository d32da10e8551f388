/*
 * Shows the property only when the owner of the bag is a flow node.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public class PWFPrcIdVisibleResolver : IVisibleResolver
	{
		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			return (properties as PropertyManager).Owner is FlowNode;
		}
	}
}
