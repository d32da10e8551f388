/*
 * Resolves an attribute's default Type. It takes the parent's Type when AttParentResolver finds a
 * parent, otherwise the data type of ATTCUSTOMTYPE, or NUMERIC when there is none, and it always
 * returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object attTypeParent = AttParentResolver.Instance.GetParent(properties, "Type");
			if (attTypeParent != null)
			{
				value = PropertyAccessor.GetValue(attTypeParent, "Type");
				return true;
			}

			value = eDBType.NUMERIC;

			AttCustomType customType = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");

			if (customType != null)
			{
				// DataType is cast straight to eDBType, so it must hold an eDBType value.
				value = (eDBType)customType.DataType;
			}
			return true;
		}

		private readonly string[] m_dependencies = new string[] { "ATTCUSTOMTYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
