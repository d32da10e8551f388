/*
 * Supplies the default expand-bounds direction. That default is all edges in general, and
 * horizontal edges for a layout table whose header-row pattern is enabled. The subclass lists that
 * flag as its dependency so the default can follow it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class ExpandBoundsDirectionResolvers : IResolver, IDefaultResolver
	{
		public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = RectangleEdge.All;
			return true;
		}

		public virtual string[] GetDependencies()
		{
			return new string[0];
		}
	}

	public class LayoutTableExpandBoundsDirectionResolvers : ExpandBoundsDirectionResolvers
	{
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// When the flag is off, the default falls back to the base class value of all edges.
			if (properties.GetPropertyValue<bool>("enableHeaderRowPattern"))
			{
				value = new RectangleEdge(RectangleEdgeEnum.Horizontal);
				return true;
			}

			return base.GetDefaultValue(properties, out value);
		}

		public override string[] GetDependencies()
		{
			return new string[] { "enableHeaderRowPattern" };
		}
	}
}
