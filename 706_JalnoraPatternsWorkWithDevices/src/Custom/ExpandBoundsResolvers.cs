/*
 * Supplies the default expand-bounds setting as display text. That default is "Background Only" in
 * general, and "Content & Background" for a layout table whose header-row pattern is enabled. The
 * table variant lists that flag as its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{

	public class ExpandBoundsResolvers : IResolver, IDefaultResolver
	{
		public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "Background Only";
			return true;
		}

		public virtual string[] GetDependencies()
		{
			return new string[0];
		}
	}

	public class LayoutTableExpandBoundsResolvers : ExpandBoundsResolvers
	{
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties.GetPropertyValue<bool>("enableHeaderRowPattern"))
			{
				value = "Content & Background";
				return true;
			}
			// Flag off: the text default from the base class applies.
			return base.GetDefaultValue(properties, out value);
		}

		public override string[] GetDependencies()
		{
			return new string[] { "enableHeaderRowPattern" };
		}
	}
}
