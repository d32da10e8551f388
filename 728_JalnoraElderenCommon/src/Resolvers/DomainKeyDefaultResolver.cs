/*
 * Works out the owner's domain key from its idBasedOn reference. A domain reference gives its own
 * key, and an attribute reference gives that attribute's DomainKey or, failing that, its super
 * type's DomainKey. With no based-on reference, the value is inherited from the parent
 * AttParentResolver finds.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DomainKeyDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			KBModel model = ResolverHelper.GetModel(properties);
			BasedOnReference basedOnRef = properties.GetPropertyValue("idBasedOn") as BasedOnReference;
			if (basedOnRef != null)
			{
				// An Attribute owner based on another attribute reports success with a null value.
				if((((PropertyManager)properties).Owner is Objects.Attribute) && basedOnRef.BasedOn == BasedOnType.Attribute)
					return true;
				if (basedOnRef.BasedOn == BasedOnType.Domain)
				{
					value = basedOnRef.Key;
					return true;
				}
				if (basedOnRef.BasedOn == BasedOnType.Attribute)
				{
					// The referenced object is loaded from the model; if it is not an Attribute,
					// the method ends with false.
					Objects.Attribute att = KBObject.Get(model, basedOnRef.Key) as Objects.Attribute;
					if (att != null)
					{
						value = att.GetPropertyValue("DomainKey") as EntityKey;
						// Falls back one level to the super type attribute; a missing super type,
						// or one without a DomainKey, gives false.
						if (value == null)
						{
							EntityKey superType = att.GetPropertyValue("SuperTypeKey") as EntityKey;
							if (superType == null)
								return false;
							Objects.Attribute superAtt = KBObject.Get(model, superType) as Objects.Attribute;
							if (superAtt == null)
								return false;
							value = superAtt.GetPropertyValue("DomainKey") as EntityKey;
							return value != null;
						}
						else
							return value != null;
					}
				}
			}
			else
			{
				// This happens when a new attribute is clicked in KB Explorer and therefore is created (executes this code), but not yet attached to the KB
				object parent = AttParentResolver.Instance.GetParent(properties, "DomainKey");
				if (parent != null)
				{
					value = PropertyAccessor.GetValue(parent, "DomainKey");
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
