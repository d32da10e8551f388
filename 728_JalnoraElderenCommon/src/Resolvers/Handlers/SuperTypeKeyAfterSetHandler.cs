/*
 * Keeps an attribute's type properties consistent with its supertype key. Setting a key resets a
 * fixed list of type, domain, autonumber, value-range and control properties in one bulk call.
 * Clearing the key looks up, in the model, the attribute the old key pointed to. If that attribute
 * has a domain key, only the domain key is copied; otherwise its individual type and autonumber
 * properties are copied through silent sets, so the attribute keeps the type it had been
 * inheriting.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class SuperTypeKeyAfterSetHandler : IAfterSetValueHandler
	{
		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;

			if (manager != null)
			{
				if (e.Value != null)
					manager.BulkResetProperties("idBasedOn", "VarBasedOn", "IsEnumerated", "Formula", "DomainKey", "ATTCUSTOMTYPE", "Decimals", "Length",
						 "AttAvgLen", "AttMaxLen", "Signed", "AUTONUMBER", "AUTONUMBER_START", "AUTONUMBER_STEP", "AUTONUMBER_FORREPLICATION", "AttValueRange", "AttRegEx", "IDEnumDefinedValues",
						 "ControlValues", "Domain");
				else
				{
					// Clearing a key that was already null leaves nothing to copy from.
					if (e.OldValue != null)
					{
						EntityKey key = e.OldValue as EntityKey;
						KBModel model = (KBModel)manager.GetPropertyValue("Model");
						// Skips the copy if the old value is not an entity key, if the bag has no
						// model, or if the attribute no longer exists.
						if (key != null && model != null)
						{
							Elderen.Common.Objects.Attribute att = Elderen.Common.Objects.Attribute.Get(model, key.Id);
							if (att != null)
							{
								object domainKey = PropertyAccessor.GetValue(att, "DomainKey");
								if (domainKey != null)
									manager.SetPropertyValue("DomainKey", domainKey);
								else
								{
									CopyValue(manager, att, "ATTCUSTOMTYPE");
									CopyValue(manager, att, "Decimals");
									CopyValue(manager, att, "Length");
									CopyValue(manager, att, "AttMaxLen");
									CopyValue(manager, att, "AttAvgLen");
									CopyValue(manager, att, "Signed");
									CopyValue(manager, att, "AUTONUMBER");
									CopyValue(manager, att, "AUTONUMBER_START");
									CopyValue(manager, att, "AUTONUMBER_STEP");
									CopyValue(manager, att, "AUTONUMBER_FORREPLICATION");
									CopyValue(manager, att, "EmptyAsNull");
								}
							}
						}
					}
				}
			}
		}
		#endregion

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Copies the property of the same name from the looked-up attribute into the manager.
		/// </summary>
		private void CopyValue(PropertyManager manager, object parent, string propName)
		{
			manager.SilentSetPropertyValue(propName, PropertyAccessor.GetValue(parent, propName));
		}

	}
}
