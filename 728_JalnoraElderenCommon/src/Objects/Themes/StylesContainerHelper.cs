/*
 * Turns a theme's style tree into CSS text and JSON, and imports CSS text back into a style's
 * properties. A stack-based iterator flattens nested styles depth-first in collection order. The
 * CSS writers walk that sequence to emit one rule per style and group responsive variants by rule
 * id, then emit those groups inside @media blocks after the main rules. The JSON writers nest
 * styles recursively and pass a depth level that decides whether empty or inherited values are
 * written. Import maps each CSS declaration onto a typed property, or else appends it to a
 * free-form custom properties string.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Jayrock.Json;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Xml;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Architecture.Common;
using JsonString = Jalnora.Elderen.Common.CustomTypes.JsonString;


namespace Jalnora.Elderen.Common.Objects.Themes
{
	internal static class StylesContainerHelper
	{
		#region Internal helper methods

		/// <summary>
		/// Pre-order depth-first walk: each pop pushes the popped style's children in reverse, so
		/// its first child is popped next, and then yields the style. For A with children B and C,
		/// where B has child D, it yields A, B, D, C. The walk consumes the given stack and, being
		/// lazy, pops nothing until enumeration starts.
		/// </summary>
		private static IEnumerable<ThemeStyle> GetAllStyles(Stack<ThemeStyle> stack)
		{
			while (stack.Count > 0)
			{
				ThemeStyle style = stack.Pop();

				for (int i = style.Styles.Count - 1; i >= 0; i--)
				{
					stack.Push(style.Styles[i]);
				}

				yield return style;
			}
		}

		/// <summary>
		/// Gets all children styles and self.
		/// </summary>
		internal static IEnumerable<ThemeStyle> GetAllStyles(ThemeStyleCollection styles)
		{
			Stack<ThemeStyle> stack = new Stack<ThemeStyle>();

			// Pushing in reverse makes styles[0] the first style popped, so the output keeps
			// collection order.
			for (int i = styles.Count - 1; i >= 0; i--)
			{
				stack.Push(styles[i]);
			}

			return GetAllStyles(stack);
		}

		/// <summary>
		/// Gets a style and, optionally, its children.
		/// </summary>
		internal static IEnumerable<ThemeStyle> GetAllStyles(ThemeStyleCollection styles, string baseName, bool skipChildren = false)
		{
			// Accepts every style, so only the name decides the match.
			return GetAllStyles(styles, baseName, x => true, skipChildren);
		}

		/// <summary>
		/// Gets a style and, optionally, its children.
		/// </summary>
		private static IEnumerable<ThemeStyle> GetAllStyles(ThemeStyleCollection styles, string baseName, Func<ThemeStyle, bool> filter, bool skipChildren = false)
		{
			Stack<ThemeStyle> stack = new Stack<ThemeStyle>();

			// Only top-level styles are compared, case-insensitively, and the scan runs from last
			// to first. If two share a name, the later one in the collection is used. Nested
			// children are never matched by name.
			for (int i = styles.Count - 1; i >= 0; i--)
			{
				if (filter(styles[i]) && styles[i].Name.Equals(baseName, StringComparison.InvariantCultureIgnoreCase))
				{
					stack.Push(styles[i]);
					// With skipChildren, the one-element stack is itself returned as the sequence
					// and yields just the matched style. Otherwise the iterator expands all its
					// descendants. No match falls through to an empty sequence.
					return skipChildren ? stack : GetAllStyles(stack);
				}
			}

			return Enumerable.Empty<ThemeStyle>();
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Emits the button block, then each supplied style's rule in the caller's order. It uses
		/// designer mode off, no class-reference map and indentation level 0.
		/// </summary>
		internal static void WriteCssSource(TextWriter writer, IEnumerable<ThemeStyle> styles)
		{
			using (new ScopedModelObjectCache())
			{
				WriteButtonBaseClasses(writer);

				foreach (ThemeStyle style in styles)
				{
					style.WriteStyleRule(writer, false, null, 0);
				}
			}
		}

		/// <summary>
		/// For every top-level GxClassThemeStyle named baseClassName, reads the reference list in
		/// propertyName. It then adds, under each referenced entity key, a ClassReferencesSet built
		/// from the property's selector template and composable flag.
		/// </summary>
		private static void GetClassReferences(Theme theme, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, string baseClassName, string propertyName)
		{
			foreach (ThemeStyle classStyle in GetAllStyles(theme.ThemeStyles.Styles, baseClassName, x => x is GxClassThemeStyle))
			{
				ThemeClassReferenceList refs = classStyle.GetPropertyValue<ThemeClassReferenceList>(propertyName);
				PropDefinition def = classStyle.GetPropertyDefinition(propertyName);
				// Returns from the whole method, so any later style matching the same base name is
				// not processed either.
				if (def == null)
					return; // Invalid class definition

				string referenceTemplate;
				// An absent template flag leaves an empty template.
				if (!def.HasFlag("CssSelectorTemplate", out referenceTemplate))
					referenceTemplate = "";

				string selectorComposable;
				if (!def.HasFlag("CssSelectorComposable", out selectorComposable))
					selectorComposable = "";

				if (refs != null)
				{
					bool isDirectReference = true;
					HashSet<string> classNames = new HashSet<string>();
					foreach (ThemeClassReference r in refs)
					{
						// The set is composable unless the flag value is exactly "false". An
						// absent flag yields "" and so counts as composable.
						ClassReferencesSet refstyle = new ClassReferencesSet(referenceTemplate, selectorComposable != "false");
						// Creating the list on first sight of a key lets several classes that
						// reference the same entity accumulate entries under it.
						if (!classReferences.ContainsKey(r.EntityKey))
							classReferences[r.EntityKey] = new List<ClassReferencesSet>();

						classReferences[r.EntityKey].Add(refstyle);

						if (isDirectReference)
						{
							// Names are gathered only on the first reference, but the same HashSet
							// is unioned into the entry created for every reference, so all
							// entries of one list get the same names.
							classNames.Add(classStyle.Name);
							//If class has children add them too to class names. When grouping (Type="false" propDefintion tag attribute), we always get the leaf child styles names 
							//e.g: CaptionCellStyle.CellCaption and CaptionCellStyle.CellCaption.CellCaptionPicture
							//In this case to group .CellCaption needed as well
							foreach (ThemeStyle child in classStyle.GetAllStyles())
							{
								classNames.Add(child.Name);
							}
						}

						refstyle.UnionWith(classNames);
						isDirectReference = false;
					}
				}
			}
		}

		/// <summary>
		/// Builds the map from referenced entity key to selector sets that WriteStyleRule uses in
		/// the legacy CSS path. For each top-level class style, every property whose type derives
		/// from ThemeClassReferenceList is resolved through the helper above, keyed by the style's
		/// BaseClassName.
		/// </summary>
		private static Dictionary<EntityKey, List<ClassReferencesSet>> GetClassReferences(Theme theme)
		{
			Dictionary<EntityKey, List<ClassReferencesSet>> classReferences = new Dictionary<EntityKey, List<ClassReferencesSet>>();

			List<ThemeStyle> allStyles = theme.ThemeStyles.Styles.ToList().Where(item => item is GxClassThemeStyle).ToList();

			//we don't need to go through child styles for references (GxThemeFlexbox|GxThemeGridContainer)
			foreach (ThemeStyle style in allStyles)
			{
				GxClassThemeStyle classStyle = style as GxClassThemeStyle;
				if (classStyle != null)
				{
					// The cast throws InvalidCastException if the owner returned is not a
					// PropertyManager.
					PropertyManager epm = (PropertyManager)classStyle.GetPropertyOwner(null);
					foreach (PropDefinition definition in epm.GetPropertiesDefinitions())
					{
						//Only class references
						if (!definition.PropertyType.IsSubclassOf(typeof(ThemeClassReferenceList)))
							continue;
						GetClassReferences(theme, classReferences, classStyle.BaseClassName, definition.Name);
					}
				}
			}

			return classReferences;
		}

		internal static void WriteCssSource(TextWriter writer, Theme theme, bool forDesigner)
		{
			using (new ScopedModelObjectCache())
			{
				if (theme == null)
					throw new ArgumentNullException("theme", "Not a theme");

				if (theme.Type == Elderen.Common.Properties.Theme.Type_Enum.Smartdevice)
					return;

				WriteButtonBaseClasses(writer);

				// Read once, so the whole output follows one path. New generation serializes the
				// theme graph and skips referenceable styles. The legacy path builds the
				// class-reference map instead.
				bool useNewGeneration = HiddenFeatureFlag.CSSNewGen;

				//Media Rules
				Dictionary<string, List<ThemeStyle>> medias = new Dictionary<string, List<ThemeStyle>>();

				Dictionary<EntityKey, List<ClassReferencesSet>> classReferences = null;
				if (!useNewGeneration)
				{
					// Computed before the type check below, so a theme without ThemeCSSTypeInfo
					// still pays for this scan before throwing.
					classReferences = GetClassReferences(theme);
				}
				ThemeCSSTypeInfo cssInfo = theme.TypeInfo as ThemeCSSTypeInfo;
				if (cssInfo == null)
				{
					throw new System.ArgumentException("expects ThemeCSSTypeInfo for theme to write css source");
				}


				if (useNewGeneration)
				{
					// The empty rule id is what the media loop below contrasts with, since it
					// passes each responsive rule's own id.
					cssInfo.WebThemeGraph.SerializeNodes(string.Empty, forDesigner, writer);
				}

				// The filter reduces to: legacy keeps every style, and new generation keeps only
				// non-referenceable ones.
				foreach (ThemeStyle style in GetAllStyles(theme.ThemeStyles.Styles).Where(st => !useNewGeneration || (useNewGeneration && !st.IsReferenceable())))
				{
					// A style flagged ThemeStyleExternalClass emits no rule, and its responsive
					// styles are not collected either.
					if (!style.GetPropertyValue<bool>("ThemeStyleExternalClass"))
					{
						style.WriteStyleRule(writer, forDesigner, classReferences, 0);

						//Collect media styles
						foreach (ThemeStyle responsiveStyle in style.ResponsiveStyles)
						{
							// Responsive styles with no RuleId are dropped. The rest are grouped
							// by id in flattened-style order.
							string mediaId = responsiveStyle.RuleId;
							if (!string.IsNullOrEmpty(mediaId))
							{
								if (!medias.ContainsKey(mediaId))
									medias[mediaId] = new List<ThemeStyle>();

								medias[mediaId].Add(responsiveStyle);
							}
						}
					}
				}

				// Fonts are written only when the theme holds a fonts part, found by that part
				// type's GUID.
				if (theme.Parts.ContainsKey(typeof(ThemeFontsPart).GUID))
				{
					foreach (ThemeFont f in theme.ThemeFonts.Fonts)
					{
						f.WriteFontRule(writer);
					}
				}
				//Write at the end to avoid overwrite with general responsive rules
				foreach (ThemeResponsiveRule mediaRule in theme.ThemeStyles.ResponsiveRules)
				{
					// Blocks follow the order of ResponsiveRules, not collection order. Legacy
					// opens a block only for rules with at least one collected style, while new
					// generation opens one for every rule.
					if (useNewGeneration || (medias.ContainsKey(mediaRule.RuleId) && medias[mediaRule.RuleId].Count > 0))
					{
						writer.WriteLine();
						writer.WriteLine("@media {0} /*{1}*/" , mediaRule.GetPropertyValue<string>("RuleContent"), mediaRule.RuleName);
						writer.WriteLine("{");
						// guarantee responsive values
						if (useNewGeneration)
						{
							cssInfo.WebThemeGraph.SerializeNodes(mediaRule.RuleId, forDesigner, writer);
						}
						if (medias.ContainsKey(mediaRule.RuleId) && medias[mediaRule.RuleId].Count > 0)
						{
							foreach (ThemeStyle style in medias[mediaRule.RuleId].Where(st => !useNewGeneration || (useNewGeneration && !st.IsReferenceable())))
							{
								// Level 1 indents these rules inside the media braces.
								style.WriteStyleRule(writer, forDesigner, classReferences, 1);
							}
						}
						writer.WriteLine("}");

					}
				}

				//Fixed content
				WriteFixedContent(writer, theme);
			}

		}

		#region Json methods

		/// <summary>
		/// Writes one style as a standalone object. The style itself is written at level 0, so its
		/// empty values are skipped, and its children start at level 1.
		/// </summary>
		internal static void WriteJsonSource(ThemeStyle themeStyle, JsonTextWriter writer)
		{
			writer.WriteStartObject();

			string styleName = themeStyle.Name;
			writer.WriteMember("Name");
			writer.WriteString(styleName);

			// DefaultClass is written only when the part's predefined name for this base class
			// equals the style name exactly (ordinal comparison).
			if (themeStyle.Part.PredefinedStyles.GetName(themeStyle.BaseClassName) == styleName)
			{
				writer.WriteMember("DefaultClass");
				writer.WriteBoolean(true);
			}

			WriteJsonProperties(themeStyle, writer, 0);

			if (themeStyle.Styles.Count > 0)
				WriteJsonSource(themeStyle.Styles, writer, 1);

			writer.WriteEndObject();
		}

		/// <summary>
		/// Writes one object whose members come in this order: Styles, Transformations, Fonts,
		/// Colors, Properties. The part's KBObject must be a Theme for the fonts and properties
		/// steps.
		/// </summary>
		internal static void WriteJsonSource(TextWriter writer, ThemeStylesPart part)
		{
			using (JsonTextWriter builder = new JsonTextWriter(writer))
			{
				builder.PrettyPrint = true;
				builder.WriteStartObject();

				// Top-level styles take the default level 1, and their children go to level 2.
				WriteJsonSource(part.Styles, builder);
				WriteJsonSource(part.Transforms, builder);
				WriteJsonFonts((part.KBObject as Theme).ThemeFonts.Fonts, builder);
				WriteJsonSourceColors(part, builder);
				WriteJsonThemeProperties(part.KBObject as Theme, builder);

				builder.WriteEndObject();
			}
		}

		private static void WriteJsonThemeProperties(Theme theme, JsonTextWriter writer)
		{
			writer.WriteMember("Properties");
			writer.WriteStartObject();

			WriteJsonProperties(theme, writer);

			writer.WriteEndObject();
		}

		/// <summary>
		/// The Colors member is omitted when there is no theme or palette. A color whose conversion
		/// returns null is left out of the array.
		/// </summary>
		private static void WriteJsonSourceColors(ThemeStylesPart part, JsonTextWriter writer)
		{
			Theme theme = part.KBObject as Theme;
			if (theme != null && theme.ColorPalette != null)
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, part.KBObject);
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(ColorType2));

				writer.WriteMember("Colors");
				writer.WriteStartArray();
				foreach (PaletteColor paletteColor in theme.ColorPalette.ThemeColors.PaletteColors)
				{
					// The converter comes from ColorType2 and targets JsonString under invariant
					// culture, so output does not vary with machine culture.
					object rgbaColor = converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, paletteColor.Color, typeof(JsonString));
					if (rgbaColor != null)
					{
						writer.WriteStartObject();
						writer.WriteMember("Name");
						writer.WriteString(paletteColor.Name);
						writer.WriteMember("Color");
						writer.WriteString(rgbaColor.ToString());
						writer.WriteEndObject();
					}
				}
				writer.WriteEndArray();
			}
		}

		/// <summary>
		/// Each font object has Name, InternalName, FileName and File. The last two are empty
		/// strings when no file resolves.
		/// </summary>
		private static void WriteJsonFonts(ThemeFontCollection fonts, JsonTextWriter builder)
		{
			builder.WriteMember("Fonts");
			builder.WriteStartArray();
			foreach (ThemeFont font in fonts)
			{
				builder.WriteStartObject();

				builder.WriteMember("Name");
				builder.WriteString(font.Name);

				builder.WriteMember("InternalName");
				string fileName, fileQualifiedName;
				// The call fills fileName and fileQualifiedName while InternalName is being
				// written, so they are set before the two members that follow.
				builder.WriteString(GetFontInternalName(font, out fileName, out fileQualifiedName));

				builder.WriteMember("FileName");
				builder.WriteString(fileName);

				builder.WriteMember("File");
				builder.WriteString(fileQualifiedName);

				builder.WriteEndObject();
			}
			builder.WriteEndArray();
		}

		/// <summary>
		/// Uses the font's file reference when it is set, not None, and resolves to a
		/// WikiFileKBObject. In every other case it returns the font's own name with both file
		/// strings empty.
		/// </summary>
		private static string GetFontInternalName(ThemeFont font, out string fileName, out string fileQualifiedName)
		{
			KBObjectReference fileRef = font.GetPropertyValue<KBObjectReference>("gxfont_file");

			if (fileRef != null && fileRef != KBObjectReference.None)
			{
				WikiFileKBObject file = fileRef.GetKBObject(ResolverHelper.GetModel(font)) as WikiFileKBObject;
				if (file != null)
				{
					fileQualifiedName = file.QualifiedNameString;
					return GetFontInternalName(file, out fileName);
				}
			}

			fileName = string.Empty;
			fileQualifiedName = string.Empty;
			return font.Name;
		}

		/// <summary>
		/// Only names ending in .ttf, checked case-insensitively, are extracted to read the font's
		/// full name. Every other name is returned unchanged. For "Roboto.TTF" the blob goes to a
		/// folder TemporaryPath plus "Roboto", as Roboto.TTF inside it.
		/// </summary>
		public static string GetFontInternalName(WikiFileKBObject file, out string fileName)
		{
			fileName = file.BlobPart.GetPropertyValue<string>("FileName");
			if (fileName.ToLower().EndsWith(".ttf"))
			{
				string path = PathHelper.TemporaryPath + Path.GetFileNameWithoutExtension(fileName);
				string ttfFilePath = Path.Combine(path, fileName);
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				try
				{
					BlobKBObjectHelper.SaveWikiBlobPartFile(file.BlobPart, ttfFilePath, CopyCondition.Newer);
					// If no file exists after the save, or if any step throws (the exception is
					// logged), the bare file name is returned.
					if (File.Exists(ttfFilePath))
					{
						return FontHelper.GetFontFullName(ttfFilePath);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
			return fileName;
		}

		/// <summary>
		/// Each transform is written as its Name plus its SendToCss properties, using the
		/// level-free property writer.
		/// </summary>
		private static void WriteJsonSource(IEnumerable<ThemeTransform> tranformations, JsonTextWriter builder)
		{
			builder.WriteMember("Transformations");
			builder.WriteStartArray();
			foreach (ThemeTransform tranformation in tranformations)
			{
				builder.WriteStartObject();

				builder.WriteMember("Name");
				builder.WriteString(tranformation.Name);

				WriteJsonProperties(tranformation, builder);

				builder.WriteEndObject();
			}
			builder.WriteEndArray();
		}

		/// <summary>
		/// Recursive: each nesting step passes level + 1, which the property writer uses to decide
		/// on empty and inherited values.
		/// </summary>
		private static void WriteJsonSource(IEnumerable<ThemeStyle> styles, JsonTextWriter builder, int level = 1)
		{
			builder.WriteMember("Styles");
			builder.WriteStartArray();

			foreach (ThemeStyle style in styles)
			{
				builder.WriteStartObject();
				string styleName = style.Name;
				builder.WriteMember("Name");
				builder.WriteString(styleName);

				if (style.Part.PredefinedStyles.GetName(style.BaseClassName) == styleName)
				{
					builder.WriteMember("DefaultClass");
					builder.WriteBoolean(true);
				}

				WriteJsonProperties(style, builder, level);

				if (style.Styles.Count > 0)
					WriteJsonSource(style.Styles, builder, level + 1);

				builder.WriteEndObject();
			}
			builder.WriteEndArray();
		}

		/// <summary>
		/// A JsonName flag overrides the definition name as the JSON key.
		/// </summary>
		private static string GetPropertyName(PropDefinition pd)
		{
			string jsonName;
			if (pd.HasFlag("JsonName", out jsonName))
				return jsonName;
			return pd.Name;
		}

		/// <summary>
		/// Level-free writer: each SendToCss property is converted to JsonString when the converter
		/// supports it, else to string. Only non-null values with non-empty text are written.
		/// </summary>
		internal static void WriteJsonProperties(PropertiesObject properties, JsonTextWriter builder)
		{
			foreach (PropDefinition pd in properties.GetPropertiesDefinition())
			{
				if (pd.HasFlag("SendToCss"))
				{
					string jsonName = GetPropertyName(pd);
					ITypeDescriptorContext context = new TypeDescriptorContext(properties.GetPropertyDescriptor(pd.Name), properties);

					Type type = typeof(string);
					if (pd.PropertyConverter.CanConvertTo(typeof(JsonString)))
						type = typeof(JsonString);

					object value = pd.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, properties.GetPropertyValue(pd.Name), type);
					if (value != null && !string.IsNullOrEmpty(value.ToString()))
					{
						builder.WriteMember(jsonName);
						builder.WriteString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", value));
					}
				}
			}
		}

		/// <summary>
		/// Decides per SendToCss property in three cases. A null value is written as "" only below
		/// level 1, and only when the style has no parent or the default converts to non-null. A
		/// SendNonDefault property is written only when it differs from its default. For any other
		/// property, empty text is skipped at level 1 or less, and the value is then written only
		/// for a parentless style, when ShouldWriteValue agrees, or when SerializeDefaultToMetadata
		/// is set.
		/// </summary>
		private static void WriteJsonProperties(ThemeStyle themeStyle, JsonTextWriter builder, int level)
		{
			PropertyManager props = (PropertyManager)themeStyle.GetPropertyOwner(null);
			foreach (PropDefinition pd in props.GetPropertiesDefinitions())
			{
				if (pd.HasFlag("SendToCss"))
				{
					string jsonName = GetPropertyName(pd);

					ITypeDescriptorContext context = new TypeDescriptorContext(props.GetPropertyDescriptor(pd.Name), themeStyle);

					Type type = typeof(string);
					if (pd.PropertyConverter.CanConvertTo(typeof(JsonString)))
						type = typeof(JsonString);

					object value = pd.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, themeStyle.GetPropertyValue(pd.Name), type);

					// A null parent marks the top of the tree, whose values are always written
					// once they pass the level checks.
					ThemeStyle stylePropertiesOwner = themeStyle.Parent;

					if (value == null)
					{
						if (level > 1)
						{
							object defaultValue = pd.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, pd.GetDefaultValue(props), type);

							if (stylePropertiesOwner == null || defaultValue != null)
							{
								builder.WriteMember(jsonName);
								builder.WriteString("");
							}
						}
					}
					else if (pd.HasFlag("SendNonDefault"))
					{
						if (!themeStyle.IsPropertyDefault(pd.Name))
						{
							builder.WriteMember(jsonName);
							builder.WriteString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", value));
						}
					}
					else
					{
						string sValue = value.ToString();
						// At level 1 an empty value stops here. At level 2 the same empty value
						// passes on to the owner test below.
						if (!String.IsNullOrEmpty(sValue) || level > 1)
						{
							if (stylePropertiesOwner == null || ThemeStyle.ShouldWriteValue(themeStyle, pd, sValue, type) || pd.HasFlag("SerializeDefaultToMetadata"))
							{
								builder.WriteMember(jsonName);
								builder.WriteString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", value));
							}
						}
					}
				}
			}
		}
		#endregion Json methods

		/// <summary>
		/// Reads the engine info XML named by the theme's general info. It writes the text of the
		/// root's FixedContent child between the ignore markers, and writes nothing when that child
		/// is absent.
		/// </summary>
		private static void WriteFixedContent(TextWriter writer, Theme theme)
		{
			XmlDocument engineInfo = ThemesEngineInfo.GetEngineInfoDocument(theme.ThemeStyles.GeneralInfo.GetEngineInfoResource());
			XmlNode fixedContent = engineInfo.DocumentElement.SelectSingleNode("FixedContent");

			if (fixedContent != null)
			{
				writer.WriteLine(IgnoreRegionStart);
				writer.WriteLine(fixedContent.InnerText);
				writer.WriteLine(IgnoreRegionEnd);
			}
		}

		/// <summary>
		/// This start/end pair wraps both the button block and the fixed content in the CSS output.
		/// </summary>
		internal static string IgnoreRegionStart
		{
			get { return "/* [gx-css-import ignore - start] */"; }
		}

		internal static string IgnoreRegionEnd
		{
			get { return "/* [gx-css-import ignore - end] */"; }
		}

		/// <summary>
		/// Called first by both CSS writers, so every generated stylesheet starts with this block.
		/// </summary>
		private static void WriteButtonBaseClasses(TextWriter writer)
		{
			//We dont need all styles, the minimum for renders to render
			//Types:
			//  1. normal: <div class=".BaseRBtn"><span class=".BtnLeft">l</span><input class=".BtnMiddle"/><span class=".btnRight">right</span></div>
			//  2. git button: <div class=".BaseRBtn"><div class=".BtnBackground"><span class="BtnText">text</span></div></div>
			writer.WriteLine(IgnoreRegionStart);
			writer.WriteLine(".BaseRBtn{");
			writer.WriteLine("\tdisplay:inline-block;");
			writer.WriteLine("}");

			writer.WriteLine(".BaseRBtn span, .RoundedBtn input{");
			writer.WriteLine("\tdisplay:block;");
			writer.WriteLine("\tfloat: left;");
			writer.WriteLine("}");

			writer.WriteLine(".BaseRBtn .BtnLeft{");
			writer.WriteLine("\tbackground: transparent no-repeat scroll 0 0;");
			writer.WriteLine("}");

			writer.WriteLine(".BaseRBtn .BtnRight{");
			writer.WriteLine("\tbackground: transparent no-repeat scroll right 0;");
			writer.WriteLine("}");

			writer.WriteLine(".BaseRBtn .BtnBackground{");
			writer.WriteLine("\toverflow:hidden;");
			writer.WriteLine("\tbackground: transparent repeat-x scroll;");
			writer.WriteLine("}");

			writer.WriteLine(".BaseRBtn .BtnText{");
			writer.WriteLine("\tborder: 0px;");
			writer.WriteLine("\tbackground: transparent;");
			writer.WriteLine("\tmargin:0;");
			writer.WriteLine("\twhite-space:nowrap;");
			writer.WriteLine("\twidth:auto;");
			writer.WriteLine("\toverflow:visible;");
			writer.WriteLine("}");

			writer.WriteLine(IgnoreRegionEnd);
		}
		#endregion

		#region User functions

		/// <summary>
		/// Saves all style's images to specified path
		/// </summary>
		/// <returns>True if succeded</returns>
		internal static bool SaveImagesTo(KBObject owner, IEnumerable<ThemeStyle> styles, string path)
		{
			// The processed list stops a reference shared by several styles from being saved
			// twice. References with an empty entity key are skipped. Any exception from loading
			// or saving propagates; otherwise the method returns true.
			List<KBObjectReference> processed = new List<KBObjectReference>();

			foreach (ThemeStyle style in styles)
			{
				//Save style images
				foreach (KBObjectReference r in style.References)
				{
					if (!processed.Contains(r) && r.EntityKey != EntityKey.Empty)
					{
						//Singles can be duplicated
						processed.Add(r);
						Image img = r.GetKBObject(owner.Model) as Image;
						if (img != null)
						{
							// The descriptor is picked for the owner's key and the KB's
							// TranslateToLanguageId language. Missing descriptors and external
							// images save nothing.
							ImageItemDescriptor definition = img.GetDescriptorImageFor(owner.Key, owner.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId").ObjKey);

							if (definition != null)
							{
								if (definition != null && !definition.IsExternal)
								{
									SingleImage single = img.GetItem(definition).Image;
									// The file is named after the image object plus the single
									// image's extension. Image "Logo" with single "logo_v2.png"
									// gives path\Logo.png.
									single.SaveToFile(Path.Combine(path, img.Name + new FileInfo(single.Name).Extension));
								}
							}
						}
					}
				}
			}

			return true;
		}

		internal static void ImportCSS(ThemeStyle style, string cssCode)
		{
			// A parse failure is rethrown wrapped. The finally block still closes the output
			// section, with success false.
			CssParser parser = new CssParser();
			bool sucess = false;
			string name = "Import CSS";
			CommonServices.Output.StartSection(name, Messages.OutputSectionImportCSS);
			try
			{
				try
				{
					// Declarations with no brace, such as "color:red", are wrapped as
					// ".fakeClass{color:red}" so the parser accepts them.
					if (cssCode.IndexOf('{') == -1)
						cssCode = ".fakeClass{" + cssCode + "}";
					parser.FillStyleClass(cssCode);
				}
				catch (Exception ex)
				{
					throw new Exception("Could not parse css text", ex);
				}

				// Selector names are ignored: every parsed class is applied to the same style, so
				// a later class can overwrite values set by an earlier one.
				foreach (KeyValuePair<string, CssParser.StyleClass> styleClass in parser.Styles)
				{
					ImportCSS(style, styleClass.Value);
				}
				sucess = true;
			}
			finally
			{
				CommonServices.Output.EndSection(name, Messages.OutputSectionImportCSS, sucess);
			}
		}

		internal static void ImportCSS(ThemeStyle style, CssParser.StyleClass cssClass)
		{
			ImportCSSProperties(style, cssClass);
		}

		/// <summary>
		/// Each declaration key becomes a property key by turning hyphens into underscores, so
		/// "font-size" becomes "font_size". Each declaration sits in its own try block, so one
		/// failure is reported and the loop goes on.
		/// </summary>
		private static void ImportCSSProperties(ThemeStyle themeStyle, CssParser.StyleClass cssClass)
		{
			PropertyManager props = (PropertyManager)themeStyle.GetPropertyOwner(null);
			foreach (KeyValuePair<string, string> att in cssClass.Attributes)
			{
				string key = att.Key.Replace("-", "_");
				try
				{
					if (props.ContainsDefinition(key))
					{
						// With a parent, a value equal to the parent's (ignoring case) resets the
						// property so that it inherits rather than being stored. Without a parent,
						// a value equal to the current one is skipped.
						if (themeStyle.Parent != null)
						{
							if (themeStyle.Parent.GetPropertyValueString(key).ToLower() == att.Value.ToLower())
							{
								if (!themeStyle.IsPropertyDefault(key))
								{
									TraceManager.Debug(Jalnora.Common.Helpers.Strings.Format.StringFormat("Resetting property '{0}'", key));
									themeStyle.ResetProperty(key);
								}
								continue;
							}
						}
						else
						{
							if (themeStyle.GetPropertyValueString(key).ToLower() == att.Value.ToLower())
								continue;
						}

						PropDefinition pDef = props.GetPropertyDefinition(key);
						ITypeDescriptorContext context = new TypeDescriptorContext(props.GetPropertyDescriptor(key), themeStyle);

						// When no converter accepts strings, nothing is set, yet the declaration
						// is still echoed to output below.
						if (pDef != null && pDef.PropertyConverter != null && pDef.PropertyConverter.CanConvertFrom(typeof(string)))
						{
							themeStyle.SetPropertyValue(key, pDef.PropertyConverter.ConvertFromInvariantString(context, att.Value));

							//Could not convert some values (color)
							//Need to add them explictly as they are not on metadata, so post-processor could find it.
							if (themeStyle.GetPropertyValue(key)?.ToString() != pDef.PropertyConverter.ConvertFromInvariantString(context, att.Value)?.ToString())
								AddToCustomCssProperties(props, att);
						}

					}
					else
					{
						// Properties not contained in style, maybe css3 or unmapped properties, add to 'customCssProperties' so at generation time
						// add those to the generated css for this style.
						AddToCustomCssProperties(props, att);
					}

					// Declarations skipped by the equality checks above are not echoed.
					CommonServices.Output.AddLine(String.Format("\t{0}:{1}", att.Key, att.Value));
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCannotAssignProperty(att.Key, att.Value), ex.Message);
					TraceManager.Error("Failed to assing property '" + att.Key + ":" + att.Value + "'", ex);
				}
			}
		}

		/// <summary>
		/// Appends "key:value;" to the existing string, so "transition:all 1s" adds "transition:all
		/// 1s;". A null current value concatenates as empty, and no check is made for an existing
		/// entry.
		/// </summary>
		private static void AddToCustomCssProperties(PropertyManager propMgr, KeyValuePair<string, string> att)
		{
			string currentCustomClasses = propMgr.GetPropertyValue<string>("customCssProperties");
			currentCustomClasses += string.Format("{0}:{1};", att.Key, att.Value);
			propMgr.SetPropertyValue("customCssProperties", currentCustomClasses);
		}
		#endregion
	}
}
