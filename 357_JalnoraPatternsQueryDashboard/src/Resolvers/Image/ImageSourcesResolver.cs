/*
 * Builds a JSON-style object text that maps each variant of the chosen image to a relative file
 * path, keyed by language and theme names. Each ImageItem adds one entry, entries are joined by ",
 * ", and the whole is wrapped in braces. With no Image, it returns false and null.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.IO;
using Jalnora.Elderen.Common;
using Jalnora.Common.Language;
using Jalnora.Elderen.Common.Objects;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Image
{
	internal class ImageSourcesResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject imageObject = properties.GetPropertyValue<KBObject>("Image");
			if (imageObject != null)
			{
				Genexus.Common.Objects.Image image = imageObject as Genexus.Common.Objects.Image;

				bool buildForLanguages = properties.GetPropertyValue<bool>("LanguageDependant");
				bool buildForThemes = properties.GetPropertyValue<bool>("ThemeDependant");

				value = "";
				foreach (ImageItem item in image.GetImages())
				{
					SingleImage singleImage = item.Image;
					// A dimension whose flag is off contributes an empty name, so it drops out of
					// both the key and the folder path.
					string languageName = buildForLanguages ? item.LanguageReference.GetKBObject(imageObject.Model).Name : "";
					string themeName = buildForThemes ? item.ThemeReference.GetKBObject(imageObject.Model).Name : "";

					// For image Logo, item file logo.png, language en and theme Dark, this gives
					// key "en_Dark" and path "en/Dark/Logo.png". With both flags off, it gives key
					// "_" and path "Logo.png".
					string imageFullPath = Path.Combine(languageName, Path.Combine(themeName, image.Name + Path.GetExtension(singleImage.Name))).Replace("\\", "/");
					string compositeName = languageName + "_" + themeName;

					string keyValuePair = "\"" + compositeName + "\": \"" + imageFullPath + "\"";

					value = value?.ToString() + (value.ToString() != "" ? ", " : "") + keyValuePair;
				}

				value = "{" + value?.ToString() + "}";
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
