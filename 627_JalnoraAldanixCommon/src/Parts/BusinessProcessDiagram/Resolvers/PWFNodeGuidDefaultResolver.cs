/*
 * Defaults a property to the Guid of the flow node that owns the property bag. For any other owner
 * it yields null and returns false, so no default is reported.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public class PWFNodeGuidDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			FlowNode node = (properties as PropertyManager).Owner as FlowNode;

			if (node != null)
			{
				value = node.Guid;
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
