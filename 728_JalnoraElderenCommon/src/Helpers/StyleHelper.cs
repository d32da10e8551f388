/*
 * Finds the theme object that styles a KB object, falling back from the object's own setting to
 * the model's design setting.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System.ComponentModel;
	
namespace Jalnora.Elderen.Common.Helpers
{
	public static class StyleHelper
	{
		/// <param name="context">Need this parameter when kbObject is null</param>
		public static KBObject GetObjectStyle(KBObject kbObject, ITypeDescriptorContext context = null)
		{
			// With no object, the theme comes from the design model of the model found in the
			// context. A context without a model throws ArgumentException.
			if (kbObject == null)
			{
				KBModel kbModel = PropertyContextHelper.GetModel(context);
				if (kbModel != null)
				{
					KBModel designModel = (KBModel)kbModel.GetDesignModel();
					KBObjectReference themeReference = designModel.GetPropertyValue<KBObjectReference>("Theme");
					return themeReference?.GetKBObject(kbModel);
				}
				else
				{
					throw new ArgumentException("Context must have a valid KBObject or Model");
				}
			}

			// The fallback order is the object's own Theme property, then the style object that an
			// IStyleableObject supplies, then the design model's Theme. The result is null when
			// the model has no Theme reference.
			KBObjectReference objectThemeReference = kbObject.GetPropertyValue<KBObjectReference>("Theme");

			KBObject objectTheme = objectThemeReference?.GetKBObject(kbObject.Model);
			if (objectTheme == null)
			{
				objectTheme = (kbObject as IStyleableObject)?.GetStyleObject(context);
				if (objectTheme == null)
				{
					KBObjectReference modelThemeReference = ((KBModel)kbObject.Model.GetDesignModel()).GetPropertyValue<KBObjectReference>("Theme");
					if (modelThemeReference == null)
					{
						return null;
					}
					objectTheme = modelThemeReference.GetKBObject(kbObject.Model);
				}
			}


			return objectTheme;
		}
	}
}
