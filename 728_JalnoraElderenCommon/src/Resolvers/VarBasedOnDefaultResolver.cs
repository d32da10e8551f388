/*
 * When "idBasedOn" is a BasedOnReference of type Attribute, defaults to a reference to that
 * attribute, loaded by key id from the properties' model. Any other case gives no default.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class VarBasedOnDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			BasedOnReference basedOn = properties.GetPropertyValue("idBasedOn") as BasedOnReference;

			if (basedOn != null && basedOn.BasedOn == BasedOnType.Attribute)
			{
				var att = Jalnora.Elderen.Common.Objects.Attribute.Get(ResolverHelper.GetModel(properties), basedOn.Key.Id);
				value = new AttributeVariableReference(att);

				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array.
			return null;
		}
	}
}
