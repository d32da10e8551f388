/*
 * Defaults an external object attribute's collection setting to the AttCollection value of the
 * item that ExoItemParentResolver returns for "ExoItemType". When no parent is found, or the
 * parent is not a PropertiesObject, no default is given.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers.Parent;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExoItemCollectionDefaultResolver : IDefaultResolver
	{
		readonly IParentResolver m_parentResolver = new ExoItemParentResolver();
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//Gets the ExternalObjectItem owning the ExternalObjectAttribute
			PropertiesObject oExoItem = m_parentResolver.GetParent(properties, "ExoItemType") as PropertiesObject;
			if (oExoItem != null)
			{
				value = oExoItem.GetPropertyValue("AttCollection");
				// Returns true even if the parent's AttCollection is null.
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
