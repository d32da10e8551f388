/*
 * Picks the default theme class reference for an attribute, looked up in the model behind the
 * property manager. Binary and bitmap types get the Image pattern class; all other types get the
 * Attribute pattern class.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttThemeBaseClassDefaultResolver : IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			// The model is reached only through a PropertyManager. Any other bag, a missing model
			// or a missing theme class gives no default.
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				KBModel model = PropertyContextHelper.GetModel(pm.PropertiesObject);
				if (model != null)
				{
					ThemeClass tc = null;					
					eDBType type = (eDBType)properties.GetPropertyValue(Parms.Pname.AttType);
					
					if (type == eDBType.BINARY || type == eDBType.BITMAP)
						tc = ThemeClass.Get(model, Jalnora.Elderen.Common.ThemeClasses.Pattern.Image);
					else
						tc = ThemeClass.Get(model, Jalnora.Elderen.Common.ThemeClasses.Pattern.Attribute);

					if (tc != null)
					{
						value = new ThemeClassReferenceList(tc);
						return true;
					}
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
