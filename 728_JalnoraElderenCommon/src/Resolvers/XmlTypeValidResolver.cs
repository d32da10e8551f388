/*
 * Permits the CData XML type only for attributes whose AttType is a character type, following an
 * attribute-reference type to the idBasedOn object's AttType; every other XML type passes.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class XmlTypeValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value as string != "CData")
			{
				return true;
			}
			eDBType type = propertyBag.GetPropertyValue<eDBType>("AttType");
			if (this.IsString(type))
			{
				return true;
			}
			PropertyContextHelper.GetModel(propertyBag);
			if (type == eDBType.GX_ATT_REF)
			{
				// Only one level is followed: if the based-on object is itself a reference, the
				// check fails.
				type = propertyBag.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObject>("idBasedOn").GetPropertyValue<eDBType>("AttType");
				return this.IsString(type);
			}
			return false;
		}
		private bool IsString(eDBType type)
		{
			return type == eDBType.VARCHAR || type == eDBType.LONGVARCHAR || type == eDBType.CHARACTER;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
