/*
 * Reports true when the bag holds a Domain key, or when the VarBasedOn reference resolves to a
 * typed object; otherwise it reports false. A default is always produced.
 */
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttHasDomainDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)		
		{
			value = false;
			
			if (properties.GetPropertyValue<EntityKey>(Properties.ATT.Domain) != null)
			{
				value = true;
			}
			else if (properties.GetPropertyValue<AttributeVariableReference>(Parms.Pname.VarBasedOn)?.TypedObject != null)
			{
				value = true;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return System.Array.Empty<string>();
		}
		#endregion
	}
}
