/*
 * Resolves the short numeric class of the KB object behind a PropertyManager bag, found through
 * KBObjectHelper. It fails with a null value when the bag is another kind or has no
 * PropertiesObject, when no object is found, or when the object's type has no short form.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ObjClsDefaultResolver: IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			// verificando si esta objeto fue creado
			if (properties is PropertyManager && ((PropertyManager)properties).PropertiesObject != null)
			{
				KBObject kbobject = KBObjectHelper.GetFromObject(properties); 
				if (kbobject != null)
				{
					if (ObjClass.TryToShortObjClass(kbobject.Type, out int shortType))
					{
						value = shortType;
						return true;
					}
					else
						return false;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
