/*
 * Flags an attribute as enumerated when its defined enum-values list exists and holds at least one
 * value. That list is its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsEnumeratedDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			EnumValues evs = properties.GetPropertyValue(Attribute.IDEnumDefinedValues) as EnumValues;
			value = evs != null && evs.Values.Count > 0;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { Attribute.IDEnumDefinedValues };
		}
	}
}
