/*
 * Defaults an external object attribute's Length to the Length of its owning item, which
 * ExoItemParentResolver locates through "ExoItemType". If no parent is found, or it is not a
 * PropertiesObject, no default is reported and the value is null.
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
	public class ExoItemLengthDefaultResolver : IDefaultResolver
	{
		readonly IParentResolver m_parentResolver = new ExoItemParentResolver();
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//Gets the ExternalObjectItem owning the ExternalObjectAttribute
			PropertiesObject oExoItem = m_parentResolver.GetParent(properties, "ExoItemType") as PropertiesObject;
			if (oExoItem != null)
			{
				// Returns true even when the parent's Length is itself null.
				value = oExoItem.GetPropertyValue("Length");
				return true;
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
