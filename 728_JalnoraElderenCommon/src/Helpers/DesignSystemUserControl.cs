/*
 * Generates CSS or JSON for user-control theme classes from parsed design-system style selectors.
 * GetGeneratedContent first collects the top-level class selectors whose properties match
 * user-control classes for one theme type. For each user control, it then fills a reused, emptied
 * theme part with styles for that control and the controls it depends on. Styles belonging to the
 * control itself go to its theme-style serializer through a callback. The two public methods
 * choose the theme type and the output writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Elderen.Design.Grammars;
using Jayrock.Json;

namespace Jalnora.Elderen.Common.Helpers
{
	public class DesignSystemUserControl
	{
		/// <summary>
		/// Model property key under which EmptyPart keeps one Theme per theme type.
		/// </summary>
		private const string EMPTY_PART_CACHE_PROPERTY = "Model::EmptyPartCache";
		
		/// <summary>
		/// Returns the styles part of a Theme cached on the model, creating the Theme once per
		/// theme type. Its styles are cleared on every call, so a part from an earlier call is
		/// emptied as well.
		/// </summary>
		private static ThemeStylesPart EmptyPart(Jalnora.Architecture.Common.Objects.KBModel model, Properties.Theme.Type_Enum themeType)
		{
			IDictionary<Properties.Theme.Type_Enum, Theme> cache = model.GetPropertyValue<IDictionary<Properties.Theme.Type_Enum, Theme>>(EMPTY_PART_CACHE_PROPERTY);
			if (cache == null)
			{
				cache = new Dictionary<Properties.Theme.Type_Enum, Theme>();
				model.SilentSetPropertyValue(EMPTY_PART_CACHE_PROPERTY, cache);
			}
			if (!cache.TryGetValue(themeType, out Theme theme))
			{
				theme = new Theme(model);
				// Smartdevice themes are marked "idSD"; every other type is marked "idWeb".
				theme.SetPropertyValue("ThemeType", themeType == Properties.Theme.Type_Enum.Smartdevice ? "idSD" : "idWeb");
				cache.Add(themeType, theme);
			}
			theme.ThemeStyles.Styles.Clear();
			return (ThemeStylesPart) theme.ThemeStyles;
		}
		/// <summary>
		/// Callers must finish using the styles passed to f before the next EmptyPart call for the
		/// same model and theme type, because that call clears the shared part.
		/// </summary>
		private static void GetGeneratedContent(Properties.Theme.Type_Enum themeType, Dictionary<string, List<DesignStylesListenerImpl.Selector>> selectors, DesignSystemProperties dsp,
			Action<IControlThemeStyleSerializer, ThemeStyle> f, Dictionary<string, Dictionary<string, DesignTokensListenerImpl.Item>> tokensMap)
		{
			Dictionary<string, IEnumerable<string>> userControlsClasses = new Dictionary<string, IEnumerable<string>>();
			List<Tuple<DesignStylesListenerImpl.Selector, string, IEnumerable<DesignSystemProperties.GxClass>>> lClasses = new List<Tuple<DesignStylesListenerImpl.Selector, string, IEnumerable<DesignSystemProperties.GxClass>>>();
			string className;
			foreach (KeyValuePair<string, List<DesignStylesListenerImpl.Selector>> kv in selectors)
			{
				// Only selectors stored under a null or empty key are considered.
				if (string.IsNullOrEmpty(kv.Key))
				{
					foreach (DesignStylesListenerImpl.Selector sel in kv.Value)
					{
						if (sel.Properties != null && DesignStylesGrammarHelper.TryGetClassName(sel.Name, out className))
						{
							// Candidate classes are matched on the selector's property names
							// together with its custom property ids.
							IEnumerable<string> keys = sel.Properties.Select(p => p.Name).Concat(sel.CustomProperties.Select(p => p.Id));
							IEnumerable<DesignSystemProperties.GxClass> classes = dsp.GetClasses(IDesignSystemProperties.Type.Class, keys).Where(c => c.UserControl != null && c.ThemeType == themeType);
							if (classes.Any())
							{
								lClasses.Add(Tuple.Create(sel, className, classes));
								foreach (DesignSystemProperties.GxClass c in classes)
								{
									if (!userControlsClasses.ContainsKey(c.UserControl.Name))
									{
										// Maps each user control to its dependencies plus itself,
										// e.g. control B depending on A gives B -> [A, B]; only
										// the first class seen for a control fills this entry.
										userControlsClasses.Add(c.UserControl.Name, c.UserControl.DependsOnUserControls.Append(c.UserControl.Name).ToList());
									}
								}
							}
						}
					}
				}
			}

			foreach (KeyValuePair<string, IEnumerable<string>> uc in userControlsClasses)
			{
				// The emptied part holds only the styles for this control's group, so its
				// serializers see those styles together.
				ThemeStylesPart part = EmptyPart(dsp.Model, themeType);
				List<Tuple<IControlThemeStyleSerializer, ThemeStyle>> customSerializer = new List<Tuple<IControlThemeStyleSerializer, ThemeStyle>>();
					
				foreach (Tuple<DesignStylesListenerImpl.Selector, string, IEnumerable<DesignSystemProperties.GxClass>> trip in lClasses)
				{
					(DesignStylesListenerImpl.Selector sel, string themeClassName, IEnumerable<DesignSystemProperties.GxClass> classes) = trip;
					foreach (DesignSystemProperties.GxClass noticedClass in classes)
					{
						// Classes of the control and of its dependencies are added to the part,
						// which lets dependent styles be resolved.
						if (uc.Value.Contains(noticedClass.UserControl.Name))
						{
							UcClassThemeStyle themeStyle = new UcClassThemeStyle(part, null, noticedClass.ThemeClassName) { Name = themeClassName };
							foreach (DesignSystemProperties.Data classProp in noticedClass.Properties)
							{
								string grxValue = null;
								// A class property is matched first to a selector property by
								// case-insensitive name, then to a custom property by id.
								DesignStylesListenerImpl.Property styleProp = sel.Properties.FirstOrDefault(p => p.Name.Equals(classProp.DesignSystemName, StringComparison.InvariantCultureIgnoreCase));
								if (styleProp != null)
								{
									if (styleProp.TokenValue != null)
									{
										// A token resolves through tokensMap[Identifier] using the
										// key "Identifier_Name". An unresolved token yields an
										// empty string rather than leaving the property unset.
										if (tokensMap.TryGetValue(styleProp.TokenValue.Identifier, out Dictionary<string, DesignTokensListenerImpl.Item> propertyValues) && propertyValues.TryGetValue($"{styleProp.TokenValue.Identifier}_{styleProp.TokenValue.Name}", out DesignTokensListenerImpl.Item item))
										{
											grxValue = item.value;
										}
										else
										{
											grxValue = "";
										}
									}
									else
									{
										grxValue = styleProp.Value;
									}
								}
								else
								{
									DesignStylesListenerImpl.CustomProperty properties = sel.CustomProperties.FirstOrDefault(p => p.Id.Equals(classProp.DesignSystemName, StringComparison.InvariantCultureIgnoreCase));
									if (properties != null)
									{
										grxValue = properties.ReferencedClass;
									}
								}
								// A null value means the selector did not set this property, so
								// the theme style keeps its default.
								if (grxValue != null)
								{
									object grxValueObject = themeStyle.GetPropertyValueFromString(classProp.ThemeName, grxValue);
									themeStyle.SetPropertyValue(classProp.ThemeName, grxValueObject);
									if (styleProp?.TokenValue != null)
									{
										// Token references are also kept, under the property name
										// with a "_Token" suffix.
										object tokenValueObject = themeStyle.GetPropertyValueFromString(classProp.ThemeName, styleProp.TokenValue.String);
										themeStyle.SetPropertyValue($"{classProp.ThemeName}_Token", tokenValueObject);
									}
								}
							}
							part.Styles.Add(themeStyle);
							// Only classes of the control itself get a serializer, so styles from
							// dependencies are never written for this control.
							if (uc.Key == noticedClass.UserControl.Name)
							{
								IControlThemeStyleSerializer serializer = CalroRaServices.UserControlsManager.GetThemeStyleSerializerForClass(dsp.Model, noticedClass.ObjectClassName);
								if (serializer != null)
								{
									customSerializer.Add(Tuple.Create(serializer, (ThemeStyle)themeStyle));
								}
							}
						}
					}
				}
				// Serialization waits until the part holds every style of the group.
				foreach (var (serializer, themeStyle) in customSerializer)
				{
					f(serializer, themeStyle);
				}
			}
		}
		
		public static string GetGeneratedCssContent(Dictionary<string, List<DesignStylesListenerImpl.Selector>> selectors, DesignSystemProperties dsp, Dictionary<string, Dictionary<string, DesignTokensListenerImpl.Item>> tokensMap)
        {
			StringBuilder content = new StringBuilder();
			using (TextWriter writer = new StringWriter(content))
			{
				// Web theme classes are written as CSS. The StringBuilder still holds the text
				// after the writer is disposed.
				GetGeneratedContent(Properties.Theme.Type_Enum.Web, selectors, dsp, (serializer, style) => {
					serializer.WriteCss(style, writer, false);
				}, tokensMap);
			}
			return content.ToString();
        }
		public static string GetGeneratedJsonContent(Dictionary<string, List<DesignStylesListenerImpl.Selector>> selectors, DesignSystemProperties dsp, Dictionary<string, Dictionary<string, DesignTokensListenerImpl.Item>> tokensMap)
        {
			StringBuilder content = new StringBuilder();
			using (TextWriter writer = new StringWriter(content))
			{
				using (JsonTextWriter jsWriter = new JsonTextWriter(writer))
				{
					// Smartdevice theme classes are written as JSON through one JsonTextWriter
					// shared by all serializer calls.
					GetGeneratedContent(Properties.Theme.Type_Enum.Smartdevice, selectors, dsp, (serializer, style) =>
					{
						serializer.WriteJson(style, jsWriter);
					}, tokensMap);
				}
			}
			return content.ToString();
		}
	}
}
