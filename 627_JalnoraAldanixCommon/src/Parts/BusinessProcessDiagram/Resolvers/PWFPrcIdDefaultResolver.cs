/*
 * Defaults a property to the Id of the owning flow node. For any other owner it yields null and
 * returns false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public class PWFPrcIdDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			FlowNode node = (properties as PropertyManager).Owner as FlowNode;
			if (node != null)
			{
				value = node.Id;
			}
			else
			{
				value = null;
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
