/*
 * Resolves the default ThemeClass list for an attribute-like object by trying three sources in
 * order. First it asks the parent found by AttParentResolver for its own ATTThemeClass, with the
 * owner's contextual theme applied to that parent. Next, when a model exists, the attribute type
 * picks a fixed class name for a bitmap attribute, video, audio or binary file. Failing that,
 * AttBaseClass is used, with its first class replaced by the theme's predefined substyle of the
 * same name when one exists.
 */
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttThemeClassDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			// Obtengo el parámetro de Theme del propietario de la propiedad
			KBObjectReference theme = properties.GetPropertyValue<KBObjectReference>(ResolverHelper.CONTEXTUAL_THEME);

			// Si es un dominio, busco la propiedad ATTThemeClass en su parent
			object attParent = AttParentResolver.Instance.GetParent(properties, "ATTThemeClass");
			if (attParent != null)
			{
				// The contextual theme is applied to the parent only inside this using block, so
				// the parent resolves ATTThemeClass under the same theme as the child.
				using (var contextProperty = new ResolverHelper.ContextualPropertyDefinition(attParent as PropertiesObject, ResolverHelper.CONTEXTUAL_THEME, theme))
				{
					value = PropertyAccessor.GetValue(attParent, "ATTThemeClass");

					// No es necesario continuar si el parent tiene valor.
					if (value != null)
						return true;
				}
			}

			KBModel model = PropertyContextHelper.GetModel(properties);
			if (model == null)
				return false;

			//by type
			eDBType attType = properties.GetPropertyValue<eDBType>("AttType");
			string objType = properties.GetPropertyValue<string>("OBJ_TYPE");
			string className = null;

			// BITMAP maps to ImageAttribute only when OBJ_TYPE is id_OTYPE_ATT; other types leave
			// className null and fall through.
			if (attType == eDBType.BITMAP && objType == "id_OTYPE_ATT")
				className = "ImageAttribute";
			else if (attType == eDBType.VIDEO)
				className = "VideoAttribute";
			else if (attType == eDBType.AUDIO)
				className = "AudioAttribute";
			else if (attType == eDBType.BINARYFILE)
				className = "DownloadAttribute";

			if (!string.IsNullOrEmpty(className))
			{
				ThemeClass defaultClass = ThemeClass.Get(model, className);
				if (defaultClass != null)
				{
					value = new ThemeClassReferenceList(defaultClass);
					return true;
				}
			}

			ThemeClassReferenceList attBaseClass = properties.GetPropertyValue<ThemeClassReferenceList>("AttBaseClass");
			if (attBaseClass != null)
			{
				ThemeClass td = attBaseClass.GetThemeClasses(model).FirstOrDefault();
				if (td != null)
				{
					className = td.Name;

					// Without a contextual theme, the model's own Theme property is used.
					if (theme == null)
						theme = model.GetPropertyValue<KBObjectReference>("Theme");

					if (theme != null)
					{
						Theme t = theme.GetKBObject(model) as Theme;
						if (t != null)
						{
							if (t.ThemeStyles.PredefinedStyles.TryGetValue(className, out ThemeClassReferenceList subStyle))
								attBaseClass = subStyle;
							else
								Trace.WriteLine(Resources.Messages.FormatThemePredefinedClassNotFound(t.GetFullName(), className));
						}
					}
				}
			}
			// Reached also when no substyle matches or AttBaseClass is null, so true is returned
			// even with a null value.
			value = attBaseClass;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
