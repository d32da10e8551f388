/*
 * Builds the default data type of an external object member. When ExoItemParentResolver finds a
 * PropertiesObject parent, ExoItemElderenType.Create wraps that parent's ATTCUSTOMTYPE for this
 * member. Without a parent, the type falls back to NONE if the owner's base type has the NoneType
 * flag, and to NUMERIC otherwise. A bag that is not a PropertyManager, or an owner with no
 * PropertiesObject, gives no default.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers.Parent;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExoItemTypeDefaultResolver : IDefaultResolver
	{
		readonly IParentResolver m_parentResolver = new ExoItemParentResolver();
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				PropertiesObject oProp = PropertiesObject.GetFrom(manager.Owner);
				if (oProp != null)
				{
					//Gets my Parent
					object retType = m_parentResolver.GetParent(properties, "ExoItemType");
					if (retType != null)
					{
						PropertiesObject oExoItem = retType as PropertiesObject;
						if (oExoItem != null)
						{
							AttCustomType type = oExoItem.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
							value = ExoItemElderenType.Create(oProp, type);
							return true;
						}
					}

					//no parent, use hardcoded defaults
					if ((DataTypeProvider.GetBaseType(manager.Owner.GetType()) &
							Elderen.Common.Types.ObjectBaseTypeValue.NoneType) != 0)  //event or method
						value = ExoItemElderenType.Create(oProp, eDBType.NONE);
					else
						value = ExoItemElderenType.Create(oProp, eDBType.NUMERIC);
					return true;
				}
			}

			value = null;
			return false;
		}
		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
