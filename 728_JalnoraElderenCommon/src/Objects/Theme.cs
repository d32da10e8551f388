/*
 * Defines the Theme knowledge-base object, which keeps its styles, fonts, colors and images as
 * parts and turns them into generated output. A type-info helper is built lazily from the
 * ThemeType property and carries the web or smart-device specific generation. Changing ThemeType
 * discards that helper and reinitializes the style and font parts. CopyToDesignSystem walks fonts,
 * transforms, styles and their responsive variants to write a styles source and a color tokens
 * source into a DesignSystem, then clones image items bound to the theme. The file writers share a
 * locked, timestamp-based cache and also copy the font and animation files the theme references,
 * while ImportCss maps parsed CSS rules onto existing or new theme styles.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Generation;
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Linq;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("C804FDBD-7C0B-440d-8527-4316C92649A6")]
	[KBObjectDescriptor(new string[]{"{270279C3-409D-453b-9476-3C34950DB347}", "{E3107CF3-3729-4885-9CA8-6F7877697DD0}"}, "Theme", "Theme", "Jalnora.Elderen.Common.Resources.Images, Theme", Namespace = "Themes", Flags = ObjectTypeFlags.Refactorable, ModuleAssociation = ModuleAssociation.Main, CacheType = ObjectCacheType.Memory)]
	[KBObjectComposition(true, typeof(ThemeStylesPart), typeof(ThemeFontsPart), typeof(ThemeColorsVirtualPart), typeof(ThemeDependantImagesVirtualPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("Theme", DefinitionLoader="Jalnora.Elderen.Resolvers.ThemeDefinitionLoader, Jalnora.Elderen.Resolvers")]	
	public class Theme : KBObject, IDescriptive
	{
		internal static readonly Guid DefaultThemeId = new Guid("E7A43DE7-1873-4898-B29D-53B579F2EA9A");

		public Theme(KBModel model)
			: base(model, typeof(Theme).GUID)
		{
		}

		public const int ElementEntityReferenceLinkType = 20;

		// Cached type-specific helper; null means TypeInfo rebuilds it on the next read.
		private ThemeTypeInfo m_GeneralInfo;

		// Acts only on ThemeType changes whose old value differs from the current one, then lets
		// the base class run its own handling.
		protected override void OnPropertyValueChanged (PropertyValueChangedArgs args)
		{
			if (args.Name == "ThemeType" &&
				!Object.Equals (args.OldValue, GetPropertyValue ("ThemeType")))
			{
				// Clearing the cache first matters: without it TypeInfo would keep returning the
				// helper for the previous type.
				TypeInfo = null;

				Parts.Get<ThemeStylesPart> ().InitializeStyles(true);
				Parts.Get<ThemeFontsPart> ().Initialize ();
			}

			base.OnPropertyValueChanged (args);
		}

		#region NETIncompatibility

		// Lazily creates the type-specific helper: smart-device themes get ThemeSDTypeInfo and
		// every other type gets the CSS variant. Building it reads Type, which throws for an
		// unrecognized ThemeType string.
		public ThemeTypeInfo TypeInfo
		{
			get
			{
				if (this.m_GeneralInfo == null)
				{
					if (this.Type == Elderen.Common.Properties.Theme.Type_Enum.Smartdevice)
						this.m_GeneralInfo = new ThemeSDTypeInfo (this);
					else
						this.m_GeneralInfo = new ThemeCSSTypeInfo (this);
				}

				return this.m_GeneralInfo;
			}
			private set
			{
				this.m_GeneralInfo = value;
			}
		}

		public override string ToString ()
		{
			return this.Name;
		}

		// Writes this theme into a design system object as two sources: a styles block named after
		// the theme and a tokens block named Name + "Tokens". The order is fonts, then transforms
		// gathered into a lookup, then base styles while their responsive variants are bucketed by
		// rule id, then one @media block per rule. Palette colors found while writing styles fill
		// dsoColors, which is written out only afterwards. The out list receives the images whose
		// items now also point at the design system.
		public void CopyToDesignSystem (DesignSystem dso, out List<Image> imagesToSave)
		{
			StringBuilder dsoStyles = new StringBuilder ();
			Dictionary<string, string> dsoColors = new Dictionary<string, string> ();
			// Responsive style variants grouped by rule id; filled during the style pass and
			// written later inside @media blocks.
			Dictionary<string, List<ThemeStyle>> mediaQueriesStylesWithOriginalName = new Dictionary<string, List<ThemeStyle>> ();

			dsoStyles.AppendLine ("styles " + this.Name);
			dsoStyles.AppendLine ("{");
			// Each font becomes an @font-face block; properties whose value is null are left out.
			foreach (ThemeFont font in ThemeFonts.GetAllFonts ())
			{
				dsoStyles.AppendLine ("\t@font-face");
				dsoStyles.AppendLine ("\t{");
				foreach (PropDefinition propDef in font.GetPropertiesDefinition ())
				{
					object value = font.GetPropertyValue (propDef.Name);

					if (value != null)
					{
						string valueString;
						KBObjectReference valueReference = value as KBObjectReference;
						// A reference that resolves to a KB object is written as gx-file(name); an
						// unresolvable reference falls back to its ToString text.
						if (valueReference != null && valueReference.GetKBObject (this.Model) != null)
							valueString = "gx-file(" + valueReference.GetName (this.Model) + ")";
						else
							valueString = value.ToString ();

						dsoStyles.AppendLine ("\t\t" + GetDSOClassName (propDef) + ": " + valueString + ";");
					}
				}

				dsoStyles.AppendLine ("\t}");
			}

			// Maps each transform name to a space-joined argument list. For two non-default
			// properties with design-system names a and b and values 1 and 2, the entry is "a(1)
			// b(2)". WriteStyleDSO substitutes it for a style's transformation reference.
			Dictionary<string, string> transformations = new Dictionary<string, string> ();
			foreach (ThemeTransform transformation in ThemeStyles.Transforms)
			{
				List<string> transformationProps = new List<string> ();
				foreach (PropDefinition propDef in transformation.GetPropertiesDefinition ())
				{
					// The name property is the transform's own name, so it is kept out of its
					// argument list.
					if (propDef.Name != "gxtransform_name" && !transformation.IsPropertyDefault (propDef.Name))
					{
						object value = transformation.GetPropertyValue (propDef.Name);
						if (value != null)
							transformationProps.Add (string.Format ("{0}({1})", GetDSOClassName (propDef), value));
					}
				}
				transformations.Add (transformation.Name, string.Join (" ", transformationProps));
			}

			// Shared across the whole export so a parent emitted once through WriteStart is not
			// written again for later children.
			List<string> writtenProps = new List<string> ();
			foreach (ThemeStyle style in ThemeStyles.GetAllStyles())
			{
				foreach (ThemeStyle mediaStyle in style.ResponsiveStyles)
				{
					string mediaQuery = mediaStyle.RuleId;
					// Variants without a rule id are not grouped and so never appear inside an
					// @media block.
					if (!string.IsNullOrEmpty (mediaQuery))
					{
						if (!mediaQueriesStylesWithOriginalName.ContainsKey (mediaQuery))
							mediaQueriesStylesWithOriginalName[mediaQuery] = new List<ThemeStyle> ();
						mediaQueriesStylesWithOriginalName[mediaQuery].Add (mediaStyle);
					}
				}

				WriteStyleDSO (dsoStyles, dsoColors, transformations, style, "\t", writtenProps);
			}

			// Rules are visited in the theme's rule order; a rule with no grouped variants
			// produces no @media block.
			foreach (ThemeResponsiveRule mediaQuery in this.ThemeStyles.ResponsiveRules)
			{
				if (mediaQueriesStylesWithOriginalName.ContainsKey (mediaQuery.RuleId) && mediaQueriesStylesWithOriginalName[mediaQuery.RuleId].Count > 0)
				{
					dsoStyles.AppendLine();
					// Uppercase AND and OR in the stored rule content are lowercased and the rule
					// name is kept as a trailing comment, e.g. "(min-width: 768px) AND (max-width:
					// 991px)" becomes "(min-width: 768px) and (max-width: 991px)".
					dsoStyles.AppendLine (string.Format("\t@media {0} /*{1}*/", mediaQuery.GetPropertyValue<string> ("RuleContent").Replace("AND", "and").Replace("OR", "or"), mediaQuery.RuleName));
					dsoStyles.AppendLine ("\t{");

					if (mediaQueriesStylesWithOriginalName.ContainsKey (mediaQuery.RuleId) && mediaQueriesStylesWithOriginalName[mediaQuery.RuleId].Count > 0)
						foreach (ThemeStyle mediaCLass in mediaQueriesStylesWithOriginalName[mediaQuery.RuleId])
							WriteStyleDSO(dsoStyles, dsoColors, transformations, mediaCLass, "\t\t", writtenProps);

					dsoStyles.AppendLine ("\t}");
				}
			}
			dsoStyles.AppendLine ("}");

			// The theme property is ThemeBaseCssLibrary, while the matching design-system property
			// is BaseCssLibrary.
			dso.SetPropertyValue ("DefaultTemplateLayout", GetPropertyValue<string> ("DefaultTemplateLayout"));
			dso.SetPropertyValue ("BaseCssLibrary", GetPropertyValue<string> ("ThemeBaseCssLibrary"));

			StringBuilder dsoTokens = new StringBuilder ();
			dsoTokens.AppendLine ("tokens " + this.Name + "Tokens");
			dsoTokens.AppendLine ("{");
			// The #colors group is emitted only when at least one palette color was referenced, so
			// a theme without any yields just the tokens wrapper.
			if (dsoColors.Count > 0) {
				dsoTokens.AppendLine ("\t#colors");
				dsoTokens.AppendLine ("\t{");
			}
			foreach (var color in dsoColors) {
				dsoTokens.AppendLine ("\t\t" + color.Key + ": " + color.Value + ";");
			}
			if (dsoColors.Count > 0) {
				dsoTokens.AppendLine ("\t}");
			}
			dsoTokens.AppendLine ("}");

			dso.DesignTokens.Source = dsoTokens.ToString();
			dso.DesignStyles.Source = dsoStyles.ToString();

			//Add images
			imagesToSave = CopyImagesDescriptors (dso.Key);
		}

		// For every Image in the model, clones each item bound to this theme, rebinds the clone to
		// the design system key and appends it to the same image, so the original item stays.
		// Images that gained items are returned for the caller to save; nothing is saved here.
		private List<Image> CopyImagesDescriptors (EntityKey dsKey)
		{
			List<Image> imagesToSave = new List<Image> ();
			foreach (Image imageObject in Image.GetAll (Model))
			{
				List<ImageItem> listItems = new List<ImageItem> ();
				foreach (ImageItem item in imageObject.LocalizableImagePart.Images)
				{
					// The null-conditional skips items that have no theme reference.
					if (item.ThemeReference?.EntityKey == this.Key)
					{
						ImageItem newItem = item.Clone ();
						newItem.ThemeReference = new KBObjectReference (dsKey);

						listItems.Add (newItem);
					}
				}
				if (listItems.Count > 0)
				{
					imageObject.LocalizableImagePart.Images.AddRange (listItems);
					imagesToSave.Add (imageObject);
				}
			}
			return imagesToSave;
		}

		// A style is processed unless it is a GxClassThemeStyle with an empty name; every other
		// kind of style passes.
		private bool MustProcess(ThemeStyle style)
		{
			if (style is GxClassThemeStyle == false || !string.IsNullOrEmpty(style.Name))
			{
				return true;
			}
			return false;
		}

		// Emits the parent the first time it is needed, as a block holding only what WriteStart
		// adds, then closes it. Going through WriteStart recurses, so grandparents come first, and
		// the writtenProps check stops repeats.
		private void ResolveParentClasses (StringBuilder builder, ThemeStyle style, string indent, List<string> writtenProps)
		{
			ThemeStyle parent = style.Parent;
			if (parent != null && !writtenProps.Contains(parent.Name))
			{
				WriteStart(indent, parent, builder, writtenProps);
				builder.AppendLine(indent + "}");
			}
		}

		// Opens a style block and leaves it open for the caller to fill and close. The name is
		// recorded before parents are resolved, so a chain that leads back to this style stops. Gx
		// classes get ".name" plus an @include of the parent, which is skipped for parents whose
		// name contains ':' and for responsive variants; other styles use their rule name as the
		// selector.
		private void WriteStart(string indent, ThemeStyle style, StringBuilder builder, List<string> writtenProps )
		{
			writtenProps.Add(style.Name);
			this.ResolveParentClasses(builder, style, indent, writtenProps);
			if (style is GxClassThemeStyle)
			{
				// Case-insensitive check, so both "ReadonlyX" and "readonlyX" count as readonly
				// variants.
				bool tokenReadonlyStart = style.Name.ToLower ().StartsWith ("readonly");
				// When the parent of a readonly attribute class is rejected by MustProcess, that
				// parent never writes its own block, so a separate block naming this class as
				// gx-readonly-class is emitted first.
				if (style.BaseClassName == "Attribute" && tokenReadonlyStart && style.Parent != null && !MustProcess (style.Parent))
				{
					builder.AppendLine (indent + "." + style.Parent.Name);
					builder.AppendLine (indent + "{");
					builder.AppendLine (indent + "\tgx-readonly-class: " + style.Name + ";");
					builder.AppendLine (indent + "}");
				}
				builder.AppendLine(indent + "." + style.Name);
				builder.AppendLine(indent + "{");
				if (style.Parent != null && !style.Parent.Name.Contains(":") && string.IsNullOrEmpty(style.RuleId))
					builder.AppendLine(indent + "\t@include " + style.Parent.Name + ";");

				// A non-readonly attribute class points at "Readonly" + its name only when some
				// style by that name would be processed, e.g. Attribute "Price" links to
				// "ReadonlyPrice".
				if (style.BaseClassName == "Attribute" && !tokenReadonlyStart)
				{
					var nameReadonly = "Readonly" + style.Name;
					bool hasReadonlyStyleToReference = false;
					foreach (var s in style.GetAllStyles (nameReadonly, true))
						if (MustProcess (s))
							hasReadonlyStyleToReference |= true;

					if (hasReadonlyStyleToReference)
						builder.AppendLine (indent + "\tgx-readonly-class: " + nameReadonly + ";");
				}
			}
			else
			{
				// Non-Gx styles take their selector from GetStyleRuleName, which is given an empty
				// reference map.
				builder.AppendLine(indent + style.GetStyleRuleName(new Dictionary<EntityKey, List<ClassReferencesSet>>()));
				builder.AppendLine(indent + "{");
			}
		}

		// Writes one style as a block and opens it lazily, so a style with nothing to write
		// produces no output. External classes are skipped entirely. Box shadow is left out of the
		// main loop and written once afterwards. Grid line and title properties are held back and
		// written as separate RowClass and HeaderClass blocks that the main block references.
		private void WriteStyleDSO (StringBuilder builder, Dictionary<string, string> colors, Dictionary<string, string> transformations, ThemeStyle style, string indent, List<string> writtenProps)
		{
			if (style.GetPropertyValue<bool> ("ThemeStyleExternalClass"))
				return;
			PropertyManager properties = (PropertyManager)style.GetPropertyOwner (null);
			bool propertiesWritten = false;

			Dictionary<string, string> lineFontConversions = new Dictionary<string, string> ();
			Dictionary<string, string> titleFontConversions = new Dictionary<string, string> ();

			if (MustProcess(style))
			{
				foreach (PropDefinition propDef in style.GetPropertiesDefinition())
				{
					if (IsMultipleValueProperty (propDef))
						continue;

					if (ThemeStyle.IsBoxShadowComponent (propDef.Name))
						continue;

					if (propDef.Name == "box_shadow")
						continue;

					if (propDef.Name == "ResponsiveRuleId")
						continue;

					// The context feeds the property converter when a palette color is turned into
					// a token key.
					TypeDescriptorContext context = new TypeDescriptorContext(properties.GetPropertyDescriptor(propDef.Name), properties);
					object value = style.GetPropertyValue(propDef.Name);
					if (value != null)
					{
						string cssValue = style.GetPropertyCssValue (propDef.Name, false);

						ColorType2 colorValue = value as ColorType2;
						// Palette colors become tokens: the converter's text, stripped of spaces
						// and percent signs, is the key. For example "Primary 50%" becomes
						// "Primary50", the line reads $colors.Primary50, and the CSS value goes
						// into the tokens map. A later style using the same key overwrites the
						// stored value.
						if (colorValue != null && colorValue.Type == ColorType2Enum.Palette && !String.IsNullOrEmpty (cssValue))
						{
							string key = ((string)propDef.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, value, typeof(string))).Replace(" ", "").Replace("%", "");
							colors [key] = cssValue;
							cssValue = "$colors." + key;
						}
						else
						{
							KBObjectReference imageValue = value as KBObjectReference;
							if (imageValue != null && imageValue.GetKBObject (Model) != null)
							{
								cssValue = "gx-image(" + imageValue.GetName (Model) + ")";
							}
							else
							{
								string transformedValue;
								// A transformation reference is replaced by the joined transform
								// string built earlier; if the name is not found, the CSS value
								// stays as it was.
								if (value is ThemeTransformationReference && transformations.TryGetValue (cssValue, out transformedValue))
									cssValue = transformedValue;
							}
						}

						// Custom properties are a semicolon-separated list of name:value pairs,
						// each written on its own line. A pair that fails to split is reported as
						// a warning and skipped rather than thrown.
						if (propDef.Name == "customCssProperties")
						{
							IEnumerable<string> customCssProperties = StyleGraphNode.SplitSemicolonSeparatedValue(cssValue);
							foreach (var unprocessedValue in customCssProperties)
							{
								if (!propertiesWritten)
								{
									WriteStart(indent, style, builder, writtenProps);
									propertiesWritten = true;
								}
								try
								{
									(string propName, string propValue) = StyleGraphNode.SplitColonSeparetedProperty(unprocessedValue);
									builder.AppendLine(indent + "\t" + propName.Trim() + ": " + propValue + ";");
								}
								catch (Exception)
								{
									CommonServices.Output.AddWarningLine(string.Format("The class '{0}' has an invalid custom property. The value is: '{1}'", style.Name, unprocessedValue));
								}
							}
						}
						else if (!string.IsNullOrEmpty(cssValue) &&
							(((value is ThemeClassReference || value is ThemeClassReferenceList) && style.Parent == null) ||
							 (!propDef.Name.StartsWith("ThemeStyle") &&
							 (!propDef.IsDefaultValue(style) || (style.Parent == null && !string.IsNullOrEmpty(cssValue))))))
						{
							// Reaching here needs a non-empty CSS value and one of two cases: a
							// class reference on a root style, or a property not starting with
							// ThemeStyle that is either non-default or belongs to a root style. A
							// trailing semicolon is dropped because the written line adds its own.
							if (cssValue.Trim().EndsWith(";"))
								cssValue = cssValue.Substring(0, cssValue.Length - 1);

							if (!propertiesWritten)
							{
								WriteStart(indent, style, builder, writtenProps);
								propertiesWritten = true;
							}

							// Properties starting with lines_ or title_ go to the grid conversion
							// maps instead of the main block.
							if (propDef.Name.StartsWith("lines_"))
								lineFontConversions.Add(propDef.Name, cssValue);
							else if (propDef.Name == "title_color" || propDef.Name == "title_background_color" || propDef.Name == "title_text_decoration" || propDef.Name.StartsWith("title_font_"))
								titleFontConversions.Add(propDef.Name, cssValue);
							else
							{
								// The boolean all-caps value maps "False" to none and any other
								// text to uppercase.
								if (propDef.Name == "sd_font_all_caps")
									cssValue = cssValue == "False" ? "none" : "uppercase";
								builder.AppendLine(indent + "\t" + GetDSOClassName(propDef) + ": " + cssValue + ";");
							}
						}
					}
				}
			}

			// Box shadow may be what first opens the block, so the call returns the updated flag.
			propertiesWritten = WriteBoxShadow(builder, style, indent, propertiesWritten, writtenProps);

			if (propertiesWritten)
			{
				// The reference lines go inside the main block before it closes, and the
				// referenced classes follow as sibling blocks; e.g. style Grid1 gets
				// gx-grid-row-class: Grid1RowClass.
				if (lineFontConversions.Count > 0)
					builder.AppendLine(indent + "\t" + "gx-grid-row-class: " + style.Name + "RowClass;");
				if (titleFontConversions.Count > 0)
					builder.AppendLine(indent + "\t" + "gx-grid-header-row-class: " + style.Name + "HeaderClass;");
				builder.AppendLine(indent + "}");

				if(lineFontConversions.Count > 0)
					WriteClass("RowClass", "lines", builder, style, indent, lineFontConversions);

				if(titleFontConversions.Count > 0)
					WriteClass("HeaderClass", "title", builder, style, indent, titleFontConversions);
			}
		}

		// Shorthand property names that WriteStyleDSO leaves out of its output.
		private bool IsMultipleValueProperty(PropDefinition propDef)
		{
			return propDef.Name == "border_color"  ||
				propDef.Name == "border_radius" ||
				propDef.Name == "margin" ||
				propDef.Name == "padding" ||
				propDef.Name == "text_shadow" ||
				propDef.Name == "font";
		}

		// Writes box_shadow only when the style defines it, it is not at its default and its CSS
		// value is non-empty, opening the block if nothing else did.
		private bool WriteBoxShadow(StringBuilder builder, ThemeStyle style, string indent, bool propWritten, List<string> writtenProps)
		{
			PropDefinition boxShadow = style.GetPropertyDefinition("box_shadow");
			if (boxShadow != null && !ThemeStyle.IsBoxShadowDefault(style))
			{
				string boxShadowValue = style.GetPropertyCssValue(boxShadow.Name, false);
				if (!string.IsNullOrEmpty(boxShadowValue))
				{
					if (!propWritten)
					{
						WriteStart(indent, style, builder, writtenProps);
						propWritten = true;
					}

					builder.AppendLine(indent + "\t" + GetDSOClassName(boxShadow) + ": " + boxShadowValue + ";");
				}
			}
			return propWritten;
		}

		// Writes a helper class named style name + suffix. Each property name loses the prefix and
		// its underscore, then the remaining underscores become dashes, e.g. lines_font_size with
		// prefix lines becomes font-size.
		private static void WriteClass(string suffix, string prefixProp, StringBuilder builder, ThemeStyle style, string indent, Dictionary<string, string> fontLineConvertion)
		{
			builder.AppendLine(indent + "." + style.Name + suffix);
			builder.AppendLine(indent + "{");
			foreach (var item in fontLineConvertion)
			{
				string propName = item.Key.Replace(prefixProp + "_", "").Replace("_", "-").Replace(" ", "");
				builder.AppendLine(indent + "\t" + propName + ": " + item.Value + ";");
			}
			builder.AppendLine(indent + "}");
		}

		// Uses the property's DesignSystemName flag when present; otherwise takes the name from
		// ThemeStyle.GetPropertyName, turns underscores into dashes and removes spaces.
		private string GetDSOClassName(PropDefinition propDesc)
		{
			string designSystemName;
			if (propDesc.HasFlag("DesignSystemName", out designSystemName))
				return designSystemName;

			return ThemeStyle.GetPropertyName(propDesc).Replace("_", "-").Replace(" ", "");
		}
		#endregion

		/// <summary>
		/// Gets a Theme type.
		/// </summary>
		public Properties.Theme.Type_Enum Type
		{
			// Maps the stored ThemeType: idSD gives Smartdevice and idWeb gives Web. Any other
			// value, including null, throws IndexOutOfRangeException.
			get
			{
				string typeProperty = GetPropertyValue<string>("ThemeType");
				switch (typeProperty)
				{
					case ("idSD"): return Elderen.Common.Properties.Theme.Type_Enum.Smartdevice;
					case ("idWeb"): return Elderen.Common.Properties.Theme.Type_Enum.Web;
					default: throw new IndexOutOfRangeException();
				}
			}
		}

		public override int SignificantNameLength
		{
			// The significant name length comes from the model's OBJNAME_LEN setting.
			get { return base.Model.GetPropertyValue<int> ("OBJNAME_LEN") ; }
		}

        [Browsable(false)]
        public ColorPalette ColorPalette
		{
			get
            {
                // The palette is stored as a reference; an unresolvable reference or an object
                // that is not a palette yields null.
                KBObjectReference value = GetPropertyValue<KBObjectReference>("idColorPalette");
                return value != null? value.GetKBObject(Model) as ColorPalette : null;
            }
			set
            {
                // Clears the editor's override so PaletteColors reflects the newly set palette.
                m_EditorThemeColorsPart = null;
                SetPropertyValue("idColorPalette", 
                    value == null? KBObjectReference.None : new KBObjectReference(value));
            }
		}

		[Browsable(false)]
		public ThemePaletteColorCollection PaletteColors
		{
			// Prefers the colors part set by an editor, then the referenced palette's colors, and
			// returns null when neither exists.
			get {
				if (m_EditorThemeColorsPart != null)
					return m_EditorThemeColorsPart.PaletteColors;
				ColorPalette colorPalette = this.ColorPalette;
				if (colorPalette != null)
					return colorPalette.ThemeColors.PaletteColors;
				return null;
			}
		}

        
        private ThemeColorsPart m_EditorThemeColorsPart;
        // Lets an editor supply its working colors part; the ColorPalette setter clears it again.
        public void SetEditorThemeColorsPart(ThemeColorsPart editorThemeColorsPart)
		{
			m_EditorThemeColorsPart = editorThemeColorsPart;
		}

        [Browsable(false)]
        public ThemePaletteColorCollection OldPaleteColors
        {
            // Reads colors stored directly in a ThemeColors component entity of this object. It
            // returns the first such entity's collection, or null if no entity exists or the
            // entity holds no colors.
            get
            {
                ThemePaletteColorCollection themeColorsCollection; 
                foreach (Entity theEntity in this.Model.KB.GetComponentEntities(this))
                {
                    if (theEntity.Type == PartType.ThemeColors)
                    {
						// The private entity type loads the stored bytes so they can be parsed as
						// palette XML.
						ColorsPartEntity colorsPartEntity = new ColorsPartEntity(this.Model);
						Entity.LoadFrom(colorsPartEntity, theEntity);
		
						themeColorsCollection = colorsPartEntity.Colors;
						return themeColorsCollection.Count == 0 ? null : themeColorsCollection;
                    }
                }
                return null;
            }
        }

        [KmwElement]
        public string BaseImagePath
        {
            get { return GetPropertyValue<string>(PropertyNames.BaseImagePath); }
            set { SetPropertyValue(PropertyNames.BaseImagePath, value); }
        }
        
        [KmwElement]
        public string TemplateName
        {
            get { return GetPropertyValue<string>(PropertyNames.TemplateName); }
            set { SetPropertyValue(PropertyNames.TemplateName, value); }
        }
        
        private static class PropertyNames
        {
            internal const string BaseImagePath = "ThemeBaseImagePath";
            internal const string TemplateName = "ThemeTemplateName";
        }
        
		string IDescriptive.Type
		{
			get
			{
				return Messages.ThemeDescriptiveType;
			}
		}

		string IDescriptive.Description
		{
			get
			{
				return this.Name;
			}
		}

		#region Class ColorsPartEntity
		// Minimal entity used to deserialize stored theme color XML into a collection.
		private class ColorsPartEntity : Entity
		{
			private ThemePaletteColorCollection m_colors;
			public ColorsPartEntity(KBModel model)
			: base(model.Model, PartType.ThemeColors)
			{
				m_colors = new ThemePaletteColorCollection();
			}
			public ThemePaletteColorCollection Colors
			{
				get
				{
					// Makes sure the stored data is parsed before the colors are handed out.
					EnsureDeserialization();
					return m_colors;
				}
			}

			protected override void DeserializeData(byte[] data)
			{
				// Null or empty data leaves the collection untouched; otherwise the collection is
				// cleared and refilled from the PaletteColor children of the root element of the
				// UTF-8 XML.
				if (data != null && data.Length > 0)
				{
					m_colors.Clear();
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(UTF8Encoding.UTF8.GetString(data));

					// Read the colors
					foreach (XmlNode colorNode in xmlDocument.DocumentElement.SelectNodes("PaletteColor"))
					{
						ThemeColorsPartHelper.DeserializeThemeColor(colorNode, m_colors);
					}
				}
			}
		}
		#endregion

		// Brings related entities up to date from the styles part before the theme is stored.
		protected override void OnBeforeSaveEntity (EntityEventArgs args)
		{
			ThemeEntitiesHelper.UpdateFromThemeStylesPart(this.ThemeStyles);
		}

		protected override void OnAfterSaveEntity (EntityEventArgs e)
		{
			// Base save handling runs first, then entities belonging to removed theme elements are
			// cleaned up.
			base.OnAfterSaveEntity (e);

			ThemeEntitiesHelper.TryDeleteEntitiesFromRemovedThemeElements (this.ThemeStyles);
		}

		#region Style Sheet Generation

		// Last generation time in UTC per output key, used to skip regenerating output that has
		// not changed.
		private readonly Dictionary<string, DateTime> m_GeneratedFile = new Dictionary<string, DateTime>();

		// Entry point shaped as a callback taking object state; it regenerates the theme's file
		// under the KB location. Any state that is not a Theme is ignored, and exceptions are
		// logged, not rethrown.
		internal static void WriteSourceToFileCallback(object state)
		{
			Theme theme = state as Theme;
			if (theme != null)
			{
				try
				{
					theme.WriteSourceToFile(theme.TypeInfo.GetGeneratedFileName(theme.KB.Location, theme.Name));
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		public void WriteSourceToFile(string location)
		{
			WriteSourceToFile(location, string.Empty);
		}

		public void WriteSourceToFile(string location, string basePath)
		{
			WriteSourceToFile(location, basePath, false);
		}

		public void WriteSourceToFile(string path, string basePath, bool designerPath)
		{
			string directoryPath = Path.GetDirectoryName(path);
			WriteSourceToFile(path, directoryPath, basePath, designerPath);
		}

		// Full generator. Under the instance lock it returns early if the output is up to date,
		// otherwise it overwrites the file using the type's encoding, stores the time, and copies
		// font and animation files to resourcesPath. Related files keep their original names only
		// for web themes.
		public void WriteSourceToFile(string path, string resourcesPath, string basePath, bool designerPath)
		{
			// The key combines path, base path and designer flag, e.g. "out/t.css,img,False", so
			// the same file written with different settings is regenerated.
			string key = string.Format("{0},{1},{2}", path, basePath, designerPath);

			lock (this)
			{
				if (!ShouldGenerateFile(key))
					return;

				using (FileStream fileStream = new FileStream(path, FileMode.Create))
				{
					using (TextWriter textWriter = new StreamWriter(fileStream, this.TypeInfo.SourceEncoding))
					{
						// Path properties are set on this object before the type info writes the
						// source.
						WriteSource(textWriter, basePath, designerPath, (writer) => this.TypeInfo.WriteSource(writer));
					}
				}

				// The time is stored only after the write finishes; an exception leaves any
				// previous entry unchanged.
				m_GeneratedFile[key] = DateTime.UtcNow;

				this.WriteThemeRelatedFiles(resourcesPath, this.Type == Elderen.Common.Properties.Theme.Type_Enum.Web);
			}
		}

		// Maps each font or animation file's qualified name to its output file name.
		public Dictionary<string, string> GetGeneratedFilesPath(bool useOriginalFileName = false)
		{
			return this.GetFilesToGenerate(useOriginalFileName).ToDictionary(t => t.Item1, t => t.Item2);
		}

		// Copies each referenced file blob into resourcesPath with CopyCondition.Newer.
		private void WriteThemeRelatedFiles(string resourcesPath, bool useOriginalFileName)
		{
			foreach (var (qualifiedName, compositeFileName, kbFile) in GetFilesToGenerate(useOriginalFileName))
			{
				string generatedFilePath = Path.Combine(resourcesPath, compositeFileName);
				BlobKBObjectHelper.SaveWikiBlobPartFile(kbFile.BlobPart, generatedFilePath, CopyCondition.Newer);
			}
		}

		public void WriteThemeFile(string path)
		{
			// This cache check uses the plain path as its key, unlike the composite keys of the
			// source writers.
			if (!ShouldGenerateFile(path))
				return;

			this.TypeInfo.WriteThemeFile(path);
		}

		// Regenerates when the key is new, when the theme is newer than the last run, or when any
		// referenced object changed after it. For example, a last run at 10:00 and a theme saved
		// at 10:05 means regenerate.
		private bool ShouldGenerateFile(string key)
		{
			DateTime lastTimestamp;
			return !m_GeneratedFile.TryGetValue(key, out lastTimestamp) || lastTimestamp < this.Timestamp || ReferencesChanged(lastTimestamp);
		}

		// Collects file references from fonts and animation styles, removes duplicates, resolves
		// each to a file object and drops nulls and objects that are not files. The second tuple
		// item is the stored FileName when original names are asked for; otherwise it is the
		// qualified name directly followed by the FileExtension value.
		private IEnumerable<Tuple<string, string, WikiFileKBObject>> GetFilesToGenerate(bool useOriginalFileName)
		{
			return GetFontFileReferences()
				.Concat(GetAnimationFileReferences())
				.Distinct()
				.Select(objRef => objRef?.GetKBObject(this.Model) as WikiFileKBObject)
				.Where(kbFile => kbFile != null)
				.Select(kbFile => Tuple.Create(
					kbFile.QualifiedNameString,
					useOriginalFileName ? kbFile.BlobPart.GetPropertyValueString("FileName") : kbFile.QualifiedNameString + kbFile.BlobPart.GetPropertyValueString("FileExtension"),
					kbFile));
		}

		private IEnumerable<KBObjectReference> GetFontFileReferences()
		{
			// A theme without a fonts part yields no font references.
			if (!Parts.ContainsKey(typeof(ThemeFontsPart).GUID))
				yield break;

			foreach (ThemeFont font in this.ThemeFonts.Fonts)
				yield return font.FileReference;
		}

		private IEnumerable<KBObjectReference> GetAnimationFileReferences()
		{
			// Only styles returned for "Animation" are asked for their idLottieFile reference,
			// which may be null and is dropped later.
			foreach (ThemeStyle style in this.ThemeStyles.GetAllStyles("Animation"))
				yield return style.GetPropertyValue<KBObjectReference>("idLottieFile");
		}

		public void WriteCssSourceToFile(string path)
		{
			this.WriteCssSourceToFile(path, string.Empty, false);
		}

		// Sets BasePath on this object before asking the styles part for CSS text; the value stays
		// set afterwards.
		public string GetCssSource(string basePath)
		{
			this["BasePath"] = basePath;
			return this.ThemeStyles.GetCssSource();
		}

		public void WriteCssSourceToFile(string path, string basePath, bool designerPath)
		{
			string directoryPath = Path.GetDirectoryName(path);
			WriteCssSourceToFile(path, directoryPath, basePath, designerPath);
		}

		// Uses the same keying, locking and caching as WriteSourceToFile, but the type info writes
		// the CSS file itself and related files always keep their original names.
		public void WriteCssSourceToFile(string path, string resourcesPath, string basePath, bool designerPath)
		{
			string key = string.Format("{0},{1},{2}", path, basePath, designerPath);

			lock (this)
			{
				if (!ShouldGenerateFile(key))
					return;

				SetPathProperties(basePath, designerPath);
				this.TypeInfo.GenerateCSSFile(path, basePath, designerPath);

				m_GeneratedFile[key] = DateTime.UtcNow;

				this.WriteThemeRelatedFiles(resourcesPath, true);
			}
		}

		// Deploys the chosen base library into the model unless the id is idBootstrap; an id the
		// manager does not know is ignored.
		public void CopyBaseLibraryCssReferences()
		{
			string baseLibraryId = GetPropertyValue<string>("ThemeBaseCssLibrary");
			if (baseLibraryId != "idBootstrap")
			{
				var blManager = CalroRaServices.BaseLibraryManager;
				var baseLibrary = blManager.GetBaseLibrary(this.Model, baseLibraryId);
				if (baseLibrary != null)
					baseLibrary.DeployTo(this.Model);
			}
		}

		// The Bootstrap ids give fixed bundle paths, with the RTL stylesheet appended for
		// idBootstrapRTL. Other ids use the library manager's file list and fall back to a no-lib
		// stylesheet when the id is unknown.
		public string[] GetBaseLibraryCssReferences()
		{
			string baseLibrary = GetPropertyValue<string>("ThemeBaseCssLibrary");
			if (baseLibrary == "idBootstrap" || baseLibrary == "idBootstrapRTL")
			{
				var items = new List<string>
				{
					"bootstrap/css/bootstrap.min.css",
					"bootstrap/js/bootstrap.min.js"
				};
				if (baseLibrary == "idBootstrapRTL")
				{
					items.Add("bootstrap/css/bootstrap-rtl.min.css");
				}
				return items.ToArray();
			}
			else
			{
				var blManager = CalroRaServices.BaseLibraryManager;
				var choosenBaseLibrary = blManager.GetBaseLibrary(this.Model, baseLibrary);
				if (choosenBaseLibrary != null)
					return choosenBaseLibrary.Files.ToArray();
				else
					return new string[] { "bootstrap/css/no-lib.min.css" };
			}
		}

		#region Import CSS Methods

		// Parses the stylesheet, imports each parsed rule into every existing style named by its
		// selector parts, and marks that rule processed. Rules with no attributes are marked but
		// import nothing. The remaining rules become new styles, then the theme is saved.
		public void ImportCss(string path)
		{
			CssParser parser = new CssParser();
			parser.AddStyleSheet(path);
			foreach (var styleClassKey4 in parser.Styles)
				foreach (var style in this.GetThemeStylesByName(styleClassKey4.Key))
				{
					((CssParser.StyleClass)styleClassKey4.Value).Processed = true;
					if (((CssParser.StyleClass)styleClassKey4.Value).Attributes.Count > 0)
					{
						style.ImportCss((CssParser.StyleClass)styleClassKey4.Value);
						// A style that receives imported attributes stops being an external class,
						// so WriteStyleDSO no longer skips it.
						style.SetPropertyValue("ThemeStyleExternalClass", false);
					}
				}

			AddNewClasses(parser.Styles.Values.Where(c => !c.Processed));
			UnprocessedClasses(parser.Styles.Values.Where(c => !c.Processed));

			Save();
		}
		// Splits a selector on spaces and commas and yields the style matching each part, ignoring
		// case and one leading '.' or '#'. For example ".Title, #Main" yields the styles Title and
		// Main if they exist. Only the first match per part is returned.
		private IEnumerable<ThemeStyle> GetThemeStylesByName(string name)
		{
			string[] styleNames = name.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string styleName in styleNames)
			{
				string normalizedName = styleName;
				if (normalizedName.StartsWith(".") || normalizedName.StartsWith("#"))
					normalizedName = normalizedName.Substring(1);

				ThemeStyle style = this.ThemeStyles.GetAllStyles().FirstOrDefault(t => t.Name.ToLower() == normalizedName.ToLower());
				if (style != null)
					yield return style;
			}
			yield break;
		}

		public event EventHandler<PropertyBagEventArgs> OnThemeStyleCreated;

		// Turns each unprocessed selector that is not an at-rule into chains of nested styles.
		// Comma groups form separate chains unless the selector contains >, < or +, and within a
		// chain each space-separated name nests under the previous one. Existing styles at the
		// same nesting level are reused.
		private void AddNewClasses(IEnumerable<CssParser.StyleClass> classes)
		{
			foreach (CssParser.StyleClass key in classes)
			{
				if (!key.Name.StartsWith("@"))
				{
					ThemeStyle parentStyle = null;
					string[] classNames;

					if (key.Name.Contains('>') || key.Name.Contains('<') || key.Name.Contains('+'))
					{
						classNames = new string[] { key.Name };
					}
					else
					{
						classNames = key.Name.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					}

					foreach (string line in classNames)
					{
						string[] names = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						foreach (string name in names)
						{
							string className = name;
							if (className.StartsWith(".") || className.StartsWith("#"))
								className = className.Substring(1);

							ThemeStyle existingStyle = null;

							// Candidates come from the current parent's children, or from all
							// styles when no parent is set yet; only one whose Parent equals the
							// current parent counts as existing.
							var parents = (parentStyle != null ?
								parentStyle.Styles.Where(t => t.Name.ToLower() == className.ToLower()) :
								this.ThemeStyles.GetAllStyles().Where(t => t.Name.ToLower() == className.ToLower()));

							bool classAlreadyExists = false;

							foreach (ThemeStyle t in parents)
							{
								if (t.Parent == parentStyle)
								{
									existingStyle = t;
									classAlreadyExists = true;
									break;
								}
							}

							if (existingStyle == null)
							{
								// The leading character picks the style kind: '.' makes a class,
								// '#' an id, anything else an element.
								if (name.StartsWith("."))
									existingStyle = new ClassThemeStyle(this.ThemeStyles, parentStyle);
								else if (name.StartsWith("#"))
									existingStyle = new IdThemeStyle(this.ThemeStyles, parentStyle);
								else
									existingStyle = new ElementThemeStyle(this.ThemeStyles, parentStyle);

								existingStyle.Name = className;
							}

							// Only a name equal to the chain's last name receives the imported
							// attributes. The comparison is by value, so in ".a .b .a" both .a
							// steps import.
							if (name.Equals(names[names.Length - 1]))
								existingStyle.ImportCss(key);

							if (!classAlreadyExists)
							{
								// New styles go to the top-level list or under the current parent,
								// become the parent for the next name, mark the rule processed and
								// raise OnThemeStyleCreated.
								if (parentStyle == null)
									this.ThemeStyles.Styles.Add(existingStyle);
								else
									parentStyle.Styles.Add(existingStyle);

								parentStyle = existingStyle;

								key.Processed = true;

								if (OnThemeStyleCreated != null)
									OnThemeStyleCreated(this, new PropertyBagEventArgs(existingStyle, parentStyle));
							}
							else
							{
								parentStyle = existingStyle;
							}
						}
					}
				}
			}
		}

		private void ProcessMediaQuery(IEnumerable<CssParser.StyleClass> classes)
		{
			foreach (CssParser.StyleClass key in classes)
			{
				if (key.Name.StartsWith("@media") )
				{
				}
			}
		}

		private void UnprocessedClasses(IEnumerable<CssParser.StyleClass> classes)
		{
		}

		#endregion

		// True when any object this theme references has a timestamp later than the given
		// generation time; references that do not resolve are ignored.
		private bool ReferencesChanged(DateTime genDate)
		{
			return GetReferences().Select(entityReference => KBObject.Get (Model, entityReference.To)).Any(obj => (obj != null && obj.Timestamp > genDate ));

		}

		// Sets the path properties before running the supplied writer.
		private void WriteSource(TextWriter writer, string basePath, bool designerPath, Action<TextWriter> writeSource)
		{
			SetPathProperties(basePath, designerPath);
			writeSource(writer);
		}

		// Stores the designer flag and base path as properties on this theme; they stay set after
		// generation.
		private void SetPathProperties(string basePath, bool designerPath)
		{
			this["UseDesignerPath"] = designerPath;
			this["BasePath"] = basePath;
		}

		public void WriteAsTemplateToFile(string path)
		{
			ThemeHelper.WriteAsTemplateToFile (this, path);
		}

		public void SaveImagesTo(string path)
		{
			ThemeStyles.SaveImagesTo(path);
		}
		#endregion

		// Delegates naming to the type info, so web and smart-device themes may name their output
		// differently.
		public string GetGeneratedFileName(string location)
		{
			return this.TypeInfo.GetGeneratedFileName(location, this.Name);
		}

		public string GetThemeFileName(string location)
		{
			// The theme file path is the location joined with Name + ".json", e.g. MyTheme gives
			// MyTheme.json.
			return Path.Combine(location, Name + ".json");
		}

		#region Static

		// These static helpers go through the model's Theme collection, looking themes up by id,
		// qualified name or GUID.
		public static Theme Create(KBModel model)
		{
			return KBObject.Create<Theme>(model);
		}

		public static Theme Get(KBModel model, int id)
		{
			return model.GetObjects<Theme>().Get(id);
		}

		public static Theme Get(KBModel model, string name)
		{
			return model.GetObjects<Theme>().Get(new QualifiedName(ObjClass.Theme, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<Theme>().GetKey(new QualifiedName(ObjClass.Theme, name));
		}

		public static Theme Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Theme>().Get(guid);
		}

		/// <summary>
		/// Gets an enumerable with all the keys of the <see cref="Theme"/> objects.
		/// </summary>
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Theme>().GetKeys();
		}

		/// <summary>
		/// Gets an enumerable with all the <see cref="Theme"/> objects.
		/// </summary>
		public static IEnumerable<Theme> GetAll(KBModel model)
		{
			return model.GetObjects<Theme>();
		}
		

		#endregion

		#region Methods with parts support

		public void UnloadParts ()
		{
			// Unloading is carried out as a reload of the parts.
			this.ReloadParts ();
		}

		#endregion

		// Each part accessor returns null through the as cast when the part is missing or of a
		// different type.
		public ThemeStylesPart ThemeStyles
		{
			get { return Parts[PartType.ThemeStyles] as ThemeStylesPart; }
		}

		public ThemeFontsPart ThemeFonts
        {
            get { return Parts[PartType.ThemeFonts] as ThemeFontsPart; }
        }

		public ThemeColorsVirtualPart ThemeColorsVirtualPart
		{
			get { return Parts[PartType.ThemeColorsVirtualPart] as ThemeColorsVirtualPart; }
		}

		public ThemeDependantImagesVirtualPart ThemeDependantImagesVirtualPart
		{
			get { return Parts[PartType.ThemeDependantImagesVirtualPart] as ThemeDependantImagesVirtualPart; }
		}

		public DocumentationPart Documentation
        {
            get { return Parts[PartType.Documentation] as DocumentationPart; }
        }

		#region Base Theme
		// A Theme yields its own ThemeType. Web and smart-device objects yield idWeb, idSD or
		// both, depending on which tests pass. Null or any other object yields both types.
		internal static IEnumerable<string> GetThemeTypes(KBObject kbObject)
		{
			if (kbObject != null) 
			{
				if (kbObject is Theme)
				{
					yield return kbObject.GetPropertyValue<string>("ThemeType");

					yield break;
				}
				else if (ObjClass.IsWebType(kbObject.Type) || KBObjectHelper.IsSDObject(kbObject.Type)) 
				{
					if (ObjClass.IsWebType(kbObject.Type)) 
					{
						yield return "idWeb";
					}
					if (KBObjectHelper.IsSDObject(kbObject.Type)) 
					{
						yield return "idSD";
					}
					yield break;
				}
			}

			yield return "idWeb";
			yield return "idSD";
		}
		#endregion
	}
}
