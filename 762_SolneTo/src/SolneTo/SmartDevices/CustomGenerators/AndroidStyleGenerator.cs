/*
 * Builds Android styles.xml files from the model's design-system themes and renders each through a
 * StringTemplate group loaded once in the constructor. Generate unwraps MainData, and
 * GenerateStyles decides how many files to write: one for a single theme, or three in separate
 * values directories when several themes apply. For each file, CreateStyles fills an
 * AndroidStylesData with a base theme style, named color resources, an action bar title style and
 * app content divider styles. WriteStylesFile then hands that object to the template. Every
 * attribute helper skips empty values, so absent theme properties leave no trace in the output.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Generators.GeneratorEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;

namespace SolneTo.SmartDevices.CustomGenerators
{
	class AndroidStyleGenerator : ICustomGenerator
	{
		readonly KBModel _model;
		readonly StringTemplateHelper _templateHelper;
		static readonly Type GX_JSON_STRING_TYPE = typeof(JsonString);

		public AndroidStyleGenerator(KBModel model)
		{
			this._model = model;
			// The .stg template path is resolved under the application startup path, so every
			// instance reads the same template group.
			string stylesTemplatePath = Path.Combine(PathHelper.StartupPath, Constants.UrlResourcesPath, @"SD\SDTemplates\AndroidStyles.stg");
			this._templateHelper = new StringTemplateHelper(stylesTemplatePath);
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			// This check sits outside the try, so a null MainData surfaces as an exception to the
			// caller instead of being reported and returned as false.
			if (mainData == null) throw new ArgumentException();
			CommonServices.Output.AddLine(Strings.AndroidGeneratingThemes);
			try
			{
				GenerateStyles(mainData);
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex.Message);
				return false;
			}
		}

		public void GenerateStyles(MainData mainData)
		{
			const string designSystemThemeClassification = ThemeClassificationGxPropName.ThemeClassificationDesignSystem;
			const string designSystemClassificationValue = "1";
			
			// Every theme the model offers for the design-system classification is collected. Null
			// entries are dropped, and Distinct keeps a theme that appears under several keys from
			// being counted twice.
			List<Theme> designSystemThemes = SDHelper.GetApplicableThemes(_model, designSystemThemeClassification, designSystemClassificationValue, null)
							.Select(pair => pair.Value)
							.Where(t => t != null)
							.Distinct()
							.ToList();
            KeyValuePair<string, Theme> grayTheme, whiteTheme;
			// Two or more distinct themes switch to the three-file layout. One theme or none
			// yields a single base file.
			if (designSystemThemes.Count > 1)
			{
				// FirstOrDefault on an empty sequence gives a default pair whose Value is null.
				// That directory then still receives a styles file, holding only the base theme
				// and its parent.
				KeyValuePair<string, Theme> orangeTheme = SDHelper.GetApplicableThemes(_model, designSystemThemeClassification, designSystemClassificationValue, SDTheme.DesignSystemThemeBase.AZUL_CLARO)
					.FirstOrDefault();
				grayTheme = SDHelper.GetApplicableThemes(_model, designSystemThemeClassification, designSystemClassificationValue, SDTheme.DesignSystemThemeBase.GRIS)
					.FirstOrDefault();
				whiteTheme = SDHelper.GetApplicableThemes(_model, designSystemThemeClassification, designSystemClassificationValue, SDTheme.DesignSystemThemeBase.MORADO)
					.FirstOrDefault();

				// Only the file in the main values directory is flagged as the base styles file.
				// The other two are written as non-base files.
				GenerateThemeStyleFile(mainData, orangeTheme.Value, Path.Combine(mainData.AndroidResourcesDir, SDAndroidPlatform.VALUES_DIR), true);
				GenerateThemeStyleFile(mainData, grayTheme.Value, Path.Combine(mainData.AndroidResourcesDir, SDAndroidPlatform.VALUES_GRAY_DIR), false);
				GenerateThemeStyleFile(mainData, whiteTheme.Value, Path.Combine(mainData.AndroidResourcesDir, SDAndroidPlatform.VALUES_WHITE_DIR), false);
			}
			else
			{
 				// With no applicable theme, a null theme is passed, which produces a styles file
 				// containing just the named theme and its parent.
 				Theme mainTheme = designSystemThemes.Count>0 ? designSystemThemes[0] : null;
				GenerateThemeStyleFile(mainData, mainTheme, Path.Combine(mainData.AndroidResourcesDir, SDAndroidPlatform.VALUES_DIR), true);
			}
		}


		#region private methods

		void GenerateThemeStyleFile(MainData mainData, Theme theme, string relativePath, bool isBaseStyleFile)
		{
			AndroidStylesData data = CreateStyles(mainData, theme);
			data.IsBaseStylesFile = isBaseStyleFile;
			// The resources-relative directory is joined to the Android project path, and the
			// styles file name is added later in WriteStylesFile.
			string path = Path.Combine(mainData.AndroidProjectPath, relativePath);
			WriteStylesFile(data, path);
		}

		AndroidStylesData CreateStyles(MainData mainData, Theme theme)
		{
			AndroidStylesData data = new AndroidStylesData();
			// The theme entry and its parent are set before the null check, so the template always
			// has a theme to render even without theme data.
			data.Theme = new AndroidStyle(SDAndroidPlatform.ANDROID_THEME_NAME);
			data.Theme.Parent = GetThemeParent(mainData);
			if (theme == null)
				return data;

			// The order matters: WriteThemeStyles adds its attributes to data.Theme first, and
			// WriteActionBarStyles appends more to it afterwards.
			WriteThemeStyles(data, theme);
			WriteActionBarStyles(data, theme);
			WriteAppContentStyles(data, theme);
			return data;
		}

		static void WriteThemeStyles(AndroidStylesData data, Theme theme)
		{
			Jalnora.Elderen.Common.Objects.Themes.ThemeStyle themeStyle = theme.ThemeStyles.GetStyle(SDTheme.GeneralStyle.THEME_STYLE_DEFAULT);
			if (themeStyle == null) return;

			AndroidStyle style = data.Theme;
			// SetColor both registers a color resource and points the attribute at that resource.
			// The primitives below instead put the converted color value directly on the
			// attribute.
			SetColor(data, style, AttributeName.COLOR_PRIMARY, themeStyle.GetStylePropertyValue(StyleGxPropName.ORANGE_COLOR, GX_JSON_STRING_TYPE));
			SetColor(data, style, AttributeName.COLOR_PRIMARY_DARK, themeStyle.GetStylePropertyValue(StyleGxPropName.DARK_BLUE_COLOR, GX_JSON_STRING_TYPE));
			SetColor(data, style, AttributeName.COLOR_ACCENT, themeStyle.GetStylePropertyValue(StyleGxPropName.LIGHT_BLUE_COLOR, GX_JSON_STRING_TYPE));

			SetColorPrimitive(style, AttributeName.STATUS_BAR_COLOR, themeStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_STATUSBAR_COLOR, GX_JSON_STRING_TYPE));
			SetColorPrimitive(style, AttributeName.TEXT_COLOR_HIGHLIGHT, themeStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_HIGHLIGHT_COLOR, GX_JSON_STRING_TYPE));
			SetColorPrimitive(style, AttributeName.SCRUBBER_PROGRESS_HORIZONTAL, themeStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_PROGRESS_HORIZONTAL_COLOR, GX_JSON_STRING_TYPE));
			SetColorPrimitive(data.Theme, AttributeName.SCRUBBER_SECONDARY_PROGRESS_HORIZONTAL, themeStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_SECONDARY_PROGRESS_HORIZONTAL_COLOR, GX_JSON_STRING_TYPE));
		}

		static void WriteActionBarStyles(AndroidStylesData data, Theme theme)
		{
			Jalnora.Elderen.Common.Objects.Themes.ThemeStyle generalStyle = theme.ThemeStyles.GetStyle(SDTheme.GeneralStyle.THEME_STYLE_DEFAULT);
			if (generalStyle == null) return;


			// The property value is the name of another style in the same theme, and that style
			// supplies the title font settings.
			string actionBarStyleValue = generalStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_ACTIONBAR_STYLE, GX_JSON_STRING_TYPE);
			if (string.IsNullOrEmpty(actionBarStyleValue)) return;

			Jalnora.Elderen.Common.Objects.Themes.ThemeStyle style = theme.ThemeStyles.GetStyle(actionBarStyleValue);
			if (style == null) return;

			AndroidStyle androidStyle = new AndroidStyle(AttributeName.ACTIONBAR_TITLE_TEXT_STYLE);
			androidStyle.Parent = AttributeAndroidStyle.PARENT_TEXT_APPEARANCE_THEME_ACTIONBAR_TITLE;
			string fontFamilyValue = style.GetStylePropertyValue(ControlGxPropName.FONT_FAMILY, GX_JSON_STRING_TYPE);
			string fontStyleValue = style.GetStylePropertyValue(ControlGxPropName.FONT_STYLE, GX_JSON_STRING_TYPE);
			// A typeface attribute is written when either the family or the style is present.
			// AndroidXmlUtils.GetTextStyle receives both values, even if one of them is empty.
			if (!string.IsNullOrEmpty(fontFamilyValue) || !string.IsNullOrEmpty(fontStyleValue))
			{
				SetAttribute(androidStyle, AttributeAndroidStyleName.TEXT_APPEARANCE_THEME_ACTIONBAR_TITLE_ATTRIBUTE_TYPEFACE, AndroidXmlUtils.GetTextStyle(fontFamilyValue, fontStyleValue));
			}
			string fontSize = style.GetStylePropertyValue(ControlGxPropName.FONT_SIZE, GX_JSON_STRING_TYPE);
			if (!string.IsNullOrEmpty(fontSize))
			{
				SetAttribute(androidStyle, AttributeAndroidStyleName.TEXT_APPEARANCE_THEME_ACTIONBAR_TITLE_ATTRIBUTE_SIZE, AndroidXmlUtils.GetTextSize(fontSize));
			}
			string fontColor = style.GetStylePropertyValue(ControlGxPropName.FONT_COLOR, GX_JSON_STRING_TYPE);
			// The same font color is written twice: to the theme's COLOR_WHITE_TEXT attribute and
			// to the title text style.
			SetColorPrimitive(data.Theme, AttributeName.COLOR_WHITE_TEXT, fontColor);
			SetColorPrimitive(androidStyle, AttributeAndroidStyleName.TEXT_APPEARANCE_THEME_ACTIONBAR_TITLE_ATTRIBUTE_COLOR, fontColor);

			// A title style that gained no attributes is discarded. However, the theme may already
			// hold COLOR_WHITE_TEXT from the line above.
			if (androidStyle.Attributes.Count > 0)
			{
				SetAttribute(data.Theme, AndroidXmlTagName.ATTRIBUTE_ACTIONBAR_TITLE_TEXT_STYLE, AttributeNameSpace.INTERNAL_ + androidStyle.Name);
				data.Styles.Add(androidStyle);
			}
		}

		static void WriteAppContentStyles(AndroidStylesData data, Theme theme)
		{
			Jalnora.Elderen.Common.Objects.Themes.ThemeStyle themeStyle = theme.ThemeStyles.GetStyle(SDTheme.GeneralStyle.THEME_STYLE_DEFAULT);
			if (themeStyle == null) return;

			string appContentStyleName = themeStyle.GetStylePropertyValue(ThemeGxPropName.PRIMITIVE_APP_CONTENT_STYLE, GX_JSON_STRING_TYPE);
			if (string.IsNullOrEmpty(appContentStyleName)) return;

			// Two styles are added, one for the table divider and one for the row divider.
			WriteAppContentTableStyle(data, appContentStyleName, AttributeAndroidStyle.PARENT_APP_CONTENT_TABLE_DIVIDER, AttributeName.STYLE_APP_CONTENT_TABLE_DIVIDER);
			WriteAppContentTableStyle(data, appContentStyleName, AttributeAndroidStyle.PARENT_APP_CONTENT_TABLE_ROW_DIVIDER, AttributeName.STYLE_APP_CONTENT_TABLE_ROW_DIVIDER);
		}

		/// <summary>
		/// The second argument becomes the new style's name and the third its parent. Unlike the
		/// action bar style, this style is added to data.Styles even when no background attribute
		/// was set.
		/// </summary>
		static void WriteAppContentTableStyle(AndroidStylesData data, string appContentStyleName, string styleName, string textAttributeValue)
		{
			AndroidStyle androidStyle = new AndroidStyle(styleName);
			androidStyle.Parent = textAttributeValue;

			SetColorPrimitive(androidStyle, AttributeName.BACKGROUND_COLOR, appContentStyleName);
			data.Styles.Add(androidStyle);
		}

		void WriteStylesFile(AndroidStylesData data, string path)
		{
			string stylesFilePath = Path.Combine(path, AndroidProperties.XML_FILE_NAME_STYLES);
			Dictionary<string, object> stylesParameters = new Dictionary<string, object>{
						{"Styles", data}
					};
			// The template receives the whole AndroidStylesData under the single key "Styles".
			_templateHelper.GenerateFile(stylesFilePath, stylesParameters);
		}

		static string GetThemeParent(MainData mainData)
		{
			// A null or unrecognised master page kind falls to the default branch, the same parent
			// used for the simple master page.
			string mainForm = mainData.GetPropertyValue<string>(MainProperties.SUPPORTED_MASTER_PAGE);
			switch (mainForm)
			{
				case MainProperties.SUPPORTED_MASTER_PAGE_ACTION_GROUP:
					return SDAndroidPlatform.ANDROID_THEME_PARENT_ACTION_GROUP;
				case MainProperties.SUPPORTED_MASTER_PAGE_TAB:
					return SDAndroidPlatform.ANDROID_THEME_PARENT_MASTER_PAGE_TAB;
				case MainProperties.SUPPORTED_MASTER_PAGE_SIMPLE:
				default:
					return SDAndroidPlatform.ANDROID_THEME_PARENT;
			}
		}

		static void SetColorPrimitive(AndroidStyle style, string name, string fontColor)
		{
			if (!string.IsNullOrEmpty(fontColor))
				SetAttribute(style, name, AndroidXmlUtils.GetColor(fontColor));
		}

		/// <summary>
		/// For a name N, the color resource is named ANDROID_ + N, and the attribute value becomes
		/// COLOR_ + ANDROID_ + N. The resource name is returned, but the callers here ignore it. An
		/// empty value adds nothing and returns null.
		/// </summary>
		static string SetColor(AndroidStylesData data, AndroidStyle style, string name, string value)
		{
			if (string.IsNullOrEmpty(value))
				return null;

			string colorName = AttributeNameSpace.ANDROID_ + name;
			string colorValue = AndroidXmlUtils.GetColor(value);
			data.Colors.Add(new AndroidColor { Name = colorName, Value = colorValue });
			SetAttribute(style, name, AttributeNameSpace.COLOR_ + colorName);
			return colorName;
		}

		/// <summary>
		/// Empty values are dropped here, so no attribute is ever written without a value. Repeated
		/// names are not checked and would produce duplicate entries.
		/// </summary>
		static void SetAttribute(AndroidStyle style, string name, string value)
		{
			if (string.IsNullOrEmpty(value))
				return;

			style.Attributes.Add(new AndroidStyleAttribute { Name = name, Value = value });
		}

		#endregion
	}
}
