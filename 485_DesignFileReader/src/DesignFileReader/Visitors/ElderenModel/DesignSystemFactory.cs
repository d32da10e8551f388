/*
 * Builds design-system theme output from imported design data: a fixed set of standard base
 * styles, one shared style per layer and text style, color tokens, and the final style text. Most
 * Add…ToStyle overrides first let the base ThemeStyleFactory write a property under its own
 * underscore key, with ThemePrefix on native. They then pop that key and set the value again under
 * a hyphenated design-system key, so the base call must come first. ImportForWeb switches between
 * web CSS properties measured in px and native gx- properties measured in dip, and many methods
 * write nothing for one of the two targets. GetTokens and GetStyles read Colors, FontFaces and
 * ThemeStyle after the styles are built. GetColorReference cleans names with the same
 * GetValidColorName as GetTokens, so color references match token names.
 */
using DesignFileReader.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace DesignFileReader.Visitors.ElderenModel
{
	/// <summary>
	/// Specializes ThemeStyleFactory for design-system output. Each instance holds per-import
	/// state: Colors, FontFaces and the base's style collection, which the two rendering properties
	/// read.
	/// </summary>
	public class DesignSystemFactory : ThemeStyleFactory
	{
		/// <summary>
		/// Parent name given to every standard base style that has no other standard parent in
		/// CreateBaseStyles, making it the root of the inheritance tree.
		/// </summary>
		public const string PARENT_ROOT = "design-system-root";

		/// <summary>
		/// Unit suffix added to numeric sizes written here. For example, a tab strip height of 48
		/// becomes 48px on web and 48dip on native.
		/// </summary>
		public override string PointUnit => ImportForWeb ? "px" : "dip";

		/// <summary>
		/// Prefix the base factory puts on the keys it writes. Overrides pop ThemePrefix + key, so
		/// a width written by the base is found as sd_width on native and as width on web.
		/// </summary>
		public override string ThemePrefix => ImportForWeb ? "" : "sd_";
		/// <summary>
		/// Renders every color in Colors, ordered by raw name, inside one #colors block with one
		/// tab-indented "name: value;" line per color. Names pass through GetValidColorName so they
		/// match the $colors. references from GetColorReference. With no colors the block holds
		/// only its braces.
		/// </summary>
		public string GetTokens
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("#colors");
				sb.AppendLine("{");
				foreach (GxColor color in Colors.OrderBy(x => x.Name))
				{
					sb.Append('\t').AppendLine($"{GetValidColorName(color.Name)}: {color.Value};");
				}
				sb.AppendLine("}");
				return sb.ToString().TrimEndNewlines();
			}
		}

		public string GetStyles
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// Families already written as a face or placeholder. It keeps a missing family
				// from being warned about or inserted a second time.
				HashSet<string> fontFamilyInsertedList = new HashSet<string>();
				// Unsupported faces are skipped here and appear only as placeholders if a style
				// uses their family. Because the set is keyed by the whole tuple, two faces of one
				// family with different files each get a block.
				foreach (var fontFace in FontFaces.Where(f => f.IsSupported).OrderBy(f => f.FontFamily))
				{
					sb.AppendLine("@font-face");
					sb.AppendLine("{");
					sb.Append('\t').AppendLine($"font-family: {fontFace.FontFamily};");
					// The font file is referenced through gx-file, with its relative path
					// qualified by Module.
					sb.Append('\t').AppendLine($"src: gx-file({ControlFactory.QualifyName(fontFace.RelativeFilePath, Module)});");
					// Only web output carries font-style and font-weight, taken from
					// GetFontVariant for the family. Each is left out when null or empty.
					if (ImportForWeb)
					{
						FontVariant fontVariant = GetFontVariant(fontFace.FontFamily);
						if (fontVariant.Style?.Length > 0)
							sb.Append('\t').AppendLine($"font-style: {fontVariant.Style};");
						if (fontVariant.Weight?.Length > 0)
							sb.Append('\t').AppendLine($"font-weight: {fontVariant.Weight};");
					}
					sb.AppendLine("}");
					sb.AppendLine();
					fontFamilyInsertedList.Add(fontFace.FontFamily);
				}

				// Every placeholder is inserted at this same offset, so placeholders appear in
				// reverse order of discovery, all after the real faces and before the first style.
				int ffIndex = sb.Length; //indice para insertar en caso que falte que la font-family coincida con algun style y no tenga un archivo asociado
				foreach (var item in ThemeStyle)
				{
					// Each style renders itself through RenderDesignSystemStyle.
					sb.AppendLine(item.RenderDesignSystemStyle).AppendLine();
					// With the empty default, a style without a font-family property skips the
					// missing-font check.
					string ff = item.GetProperty("font-family", string.Empty);
					if (ff.Length > 0 && !fontFamilyInsertedList.Contains(ff))
					{
						MasterIdVisitor.AddWarningLine($"Missing font '{ff}'");
						StringBuilder wsb = new StringBuilder();
						wsb.AppendLine("/*");
						wsb.AppendLine("@font-face");
						wsb.AppendLine("{");
						wsb.Append('\t').AppendLine($"font-family: {ff};");
						// The placeholder uses local() for the source. Its warning reads "not
						// suported" when FontFaces holds the family only as unsupported, and
						// "missing" otherwise.
						wsb.Append('\t').AppendLine($"src: local('{ff}'); // WARNING: font {(FontFaces.Any(f => f.FontFamily == ff && !f.IsSupported) ? "not suported" : "missing")}");
						if (ImportForWeb)
						{
							FontVariant warningVariant = GetFontVariant(ff);
							if (warningVariant.Style?.Length > 0)
								wsb.Append('\t').AppendLine($"font-style: {warningVariant.Style};");
							if (warningVariant.Weight?.Length > 0)
								wsb.Append('\t').AppendLine($"font-weight: {warningVariant.Weight};");
						}
						wsb.AppendLine("}");
						wsb.AppendLine("*/");
						wsb.AppendLine();
						// Example: styles using missing families B and then C give this order:
						// real faces, C placeholder, B placeholder, then the styles.
						sb.Insert(ffIndex, wsb);
						fontFamilyInsertedList.Add(ff);
					}
				}
				return sb.ToString().TrimEndNewlines();
			}
		}

		/// <summary>
		/// Color tokens rendered by GetTokens. The empty default lets GetTokens run before any
		/// color is assigned.
		/// </summary>
		public IEnumerable<GxColor> Colors { get; set ; } = Enumerable.Empty<GxColor>();

		/// <summary>
		/// Font files keyed by family, relative path and support flag. On web, AddFontFamilyToStyle
		/// reads this set while styles are built, so its content at that moment decides how font
		/// style is handled.
		/// </summary>
		public HashSet<(string FontFamily, string RelativeFilePath, bool IsSupported)> FontFaces { get ; set; } = new HashSet<(string, string, bool)>();

		/// <summary>
		/// Passes true as the base's second argument alongside the web flag. The constructor adds
		/// no state of its own.
		/// </summary>
		public DesignSystemFactory(string dso, bool isForWeb, IKBModelProxy model, ColorsVisitor colorVisitor) :
			base(dso, true, isForWeb, model, colorVisitor)
		{
		}

		/// <summary>
		/// Child prefixes that web attribute styles get created automatically. CreateBaseStyles
		/// attaches this array to both attribute base styles on web, and ReservedPrefixes is
		/// derived from it.
		/// </summary>
		protected override object[] m_AttributeWebMustHaveChildren => new object[]
		{
			"Link",
			"Readonly"
		};

		/// <summary>
		/// For the current array both entries are plain strings, so this yields Link and Readonly.
		/// </summary>
		internal override string[] ReservedPrefixes => GetReservedPrefixes(m_AttributeWebMustHaveChildren);

		/// <summary>
		/// Collects entries that are strings and, for Tuple&lt;string, object[]&gt; entries, the
		/// tuple's first item. Entries of any other type are ignored, and an empty array gives an
		/// empty result.
		/// </summary>
		internal string[] GetReservedPrefixes(object[] children)
		{
			List<string> reservedPrefix = new List<string>();
			foreach (var item in children)
			{
				if (item is string str)
				{
					reservedPrefix.Add(str);
				}
				else if (item is Tuple<string, object[]> t)
				{
					reservedPrefix.Add(t.Item1);
					GetReservedPrefixes(t.Item2);
				}
			}
			return reservedPrefix.ToArray();
		}

		/// <summary>
		/// Native only: web output or an empty title leaves the style untouched. The image prefix
		/// is stripped and the rest is qualified with Module, giving a value of the form
		/// gx-image(qualified name).
		/// </summary>
		public override void AddApplicationBarTitleImage(StyleElement newTheme, string title)
		{
			if (ImportForWeb || string.IsNullOrEmpty(title))
				return;
			string imageValue = ControlFactory.QualifyName(title.Replace(ControlFactory.GxImagePrefix, ""), Module);
			newTheme?.SetProperty("gx-title-image", $"gx-image({imageValue})");
		}

		/// <summary>
		/// Native only; the text is stored exactly as given.
		/// </summary>
		public override void AddApplicationBarBackText(StyleElement newTheme, string text)
		{
			if (ImportForWeb || string.IsNullOrEmpty(text))
				return;
			newTheme?.SetProperty("gx-back-button-text", text);
		}

		/// <summary>
		/// Same handling as the title image, written to gx-back-button-image instead.
		/// </summary>
		public override void AddApplicationBarBackImage(StyleElement newTheme, string image)
		{
			if (ImportForWeb || string.IsNullOrEmpty(image))
				return;
			string imageValue = ControlFactory.QualifyName(image.Replace(ControlFactory.GxImagePrefix, ""), Module);
			newTheme?.SetProperty("gx-back-button-image", $"gx-image({imageValue})");
		}

		/// <summary>
		/// CheckClassReference must resolve the class name, otherwise nothing is written. The
		/// resolved name, not the raw argument, is stored, and only on native. The other
		/// class-reference methods below follow the same gate.
		/// </summary>
		public override void AddApplicationBarBackTheme(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (!ImportForWeb)
			{
				newTheme?.SetProperty("gx-back-button-class", name);
			}
		}


		/// <summary>
		/// The base writes the color as background_color without ThemePrefix, unlike most keys
		/// here, and it is moved to background-color.
		/// </summary>
		public override void AddBackgroundColorToStyle(StyleElement newTheme, string colorAtt, string styleRef = null)
		{
			base.AddBackgroundColorToStyle(newTheme, colorAtt, styleRef);
			string bcolor = newTheme?.PopProperty("background_color", "");
			newTheme?.SetProperty("background-color", bcolor);
		}

		public override void AddBackgroundImageToStyle(StyleElement newTheme, string imageRef)
		{
			if (string.IsNullOrEmpty(imageRef))
				return;
			string imgVlu = imageRef.Equals("none") ? "none" : $"gx-image({ControlFactory.QualifyName(imageRef, Module)})";
			newTheme?.SetProperty("background-image", imgVlu);
		}

		/// <summary>
		/// Only null returns early; an empty string still goes through GetColorReference. Web
		/// writes the same reference to all four sides, while native writes the single
		/// border-color.
		/// </summary>
		public override void AddBorderColorToStyle(StyleElement newTheme, string colorBorder, string styleRef = null)
		{
			if (colorBorder == null)
				return;
			if (ImportForWeb)
			{
				string colorValue = GetColorReference(colorBorder);
				newTheme?.SetProperty("border-bottom-color", colorValue);
				newTheme?.SetProperty("border-left-color", colorValue);
				newTheme?.SetProperty("border-right-color", colorValue);
				newTheme?.SetProperty("border-top-color", colorValue);
			}
			else
			{
				string color = GetColorReference(colorBorder);
				newTheme?.SetProperty("border-color", color);
			}
		}

		/// <summary>
		/// The base writes ThemePrefix + border_width, which is moved to border-width. Unlike the
		/// null-conditional calls around it, the pop dereferences newTheme directly, so callers
		/// must pass a non-null style. The border style and radius overrides below have the same
		/// requirement.
		/// </summary>
		public override void AddBorderWidthToStyle(StyleElement newTheme, int thickness)
		{
			base.AddBorderWidthToStyle(newTheme, thickness);
			string stylebw = newTheme.PopProperty(ThemePrefix + "border_width", "");
			newTheme?.SetProperty("border-width", stylebw);
		}

		/// <summary>
		/// Moves ThemePrefix + border_style to border-style.
		/// </summary>
		public override void AddBorderStyleToStyle(StyleElement newTheme, string style)
		{
			base.AddBorderStyleToStyle(newTheme, style);
			string borderstyle = newTheme.PopProperty(ThemePrefix + "border_style", "");
			newTheme?.SetProperty("border-style", borderstyle);
		}

		/// <summary>
		/// Missing corners become 0 before the base writes the four corner keys. These are popped
		/// and folded into one border-radius in shorthand order top-left, top-right, bottom-right,
		/// bottom-left, using the shortest form the values allow.
		/// </summary>
		public override void AddBorderRadiusToStyle(StyleElement newTheme, double? topLeft = null, double? topRight = null, double? bottomRight = null, double? bottomLeft = null)
		{
			base.AddBorderRadiusToStyle(newTheme, topLeft.GetValueOrDefault(), topRight.GetValueOrDefault(), bottomRight.GetValueOrDefault(), bottomLeft.GetValueOrDefault());
			string topLeftValue = newTheme.PopProperty(ThemePrefix + "border_top_left_radius", "");
			string topRightValue = newTheme.PopProperty(ThemePrefix + "border_top_right_radius", "");
			string bottomLeftValue = newTheme.PopProperty(ThemePrefix + "border_bottom_left_radius", "");
			string bottomRightValue = newTheme.PopProperty(ThemePrefix + "border_bottom_right_radius", "");
			// All four corners equal: a single value is written.
			if (new string[] { topRightValue, bottomLeftValue, bottomRightValue }.All(x => x == topLeftValue))
			{
				newTheme?.SetProperty("border-radius", topLeftValue);
			}
			else if (topLeftValue == bottomRightValue && topRightValue == bottomLeftValue)
			{
				// Diagonal pairs equal: corners a, b, a, b (top-left, top-right, bottom-right,
				// bottom-left) become "a b".
				newTheme?.SetProperty("border-radius", $"{topLeftValue} {topRightValue}");
			}
			else if (topRightValue == bottomLeftValue)
			{
				// Only top-right equals bottom-left: a, b, c, b becomes "a b c".
				newTheme?.SetProperty("border-radius", $"{topLeftValue} {topRightValue} {bottomRightValue}");
			}
			else
			{
				// No shared pattern: all four are written in shorthand order.
				newTheme?.SetProperty("border-radius", $"{topLeftValue} {topRightValue} {bottomRightValue} {bottomLeftValue}");
			}
		}

		/// <summary>
		/// Writes key and value as given, with no prefix handling or unit suffix.
		/// </summary>
		public override void AddCustomCss(StyleElement newTheme, string key, string value)
		{
			newTheme?.SetProperty(key, value);
		}

		/// <summary>
		/// Moves ThemePrefix + font_size to font-size.
		/// </summary>
		public override void AddFontSizeToStyle(StyleElement newTheme, long fontSize)
		{
			base.AddFontSizeToStyle(newTheme, fontSize);
			string fsize = newTheme?.PopProperty(ThemePrefix + "font_size", "");
			newTheme?.SetProperty("font-size", fsize);
		}

		public override void AddFontFamilyToStyle(StyleElement newTheme, string fontFamily)
		{
			base.AddFontFamilyToStyle(newTheme, fontFamily);
			string ffamily = newTheme?.PopProperty(ThemePrefix + "font_family", "");
			newTheme?.SetProperty("font-family", ffamily);
			if (ImportForWeb && FontFaces.Any(ff => ff.IsSupported && ff.FontFamily == fontFamily))
				return;
			string fstyle = newTheme?.PopProperty(ThemePrefix + "font_style", "");
			newTheme?.SetProperty("font-style", fstyle);
			newTheme?.PopProperty(ThemePrefix + "font_weight", "");
		}

		/// <summary>
		/// The color is popped and set again under the same color key. The invite-message color
		/// written by the base is moved to gx-invite-message-color.
		/// </summary>
		public override void AddFontColorToStyle(StyleElement newTheme, string colorAtt, string styleRef = null)
		{
			base.AddFontColorToStyle(newTheme, colorAtt, styleRef);
			string fcolor = newTheme?.PopProperty("color", "");
			newTheme?.SetProperty("color", fcolor);
			string invitemessageColor = newTheme?.PopProperty("invitemessage_color", "");
			newTheme?.SetProperty("gx-invite-message-color", invitemessageColor);
		}

		/// <summary>
		/// The base stores the transform under text_transform on web and under sd_font_all_caps on
		/// native. A value that parses as a boolean becomes uppercase for true and none for false,
		/// so "True" gives uppercase. Any other string is passed on unchanged.
		/// </summary>
		public override void AddFontTransofrmationToStyle(StyleElement newTheme, TextTransformation transformation)
		{
			base.AddFontTransofrmationToStyle(newTheme, transformation);
			string transfAtt = newTheme?.PopProperty(ImportForWeb ? "text_transform" : "sd_font_all_caps", "");
			if (bool.TryParse(transfAtt, out bool isAllCaps))
				transfAtt = isAllCaps ? "uppercase" : "none";
			newTheme?.SetProperty("text-transform", transfAtt);
		}

		/// <summary>
		/// Uses the same prefix rule as ThemePrefix. Effect names lose any gx_ and have underscores
		/// turned into hyphens, so gx_fade_in would become fade-in, and the results go to
		/// gx-enter-effect and gx-close-effect.
		/// </summary>
		public override void AddFormEffect(StyleElement newTheme, AnimationType animation)
		{
			base.AddFormEffect(newTheme, animation);
			string prefix = ImportForWeb ? "" : "sd_";
			string enterEffect = newTheme?.PopProperty(prefix + "enter_effect", "");
			enterEffect = enterEffect?.Replace("gx_", "").Replace("_", "-");
			newTheme?.SetProperty("gx-enter-effect", enterEffect);
			string closeEffect = newTheme?.PopProperty(prefix + "close_effect", "");
			closeEffect = closeEffect?.Replace("gx_", "").Replace("_", "-");
			newTheme?.SetProperty("gx-close-effect", closeEffect);
		}

		/// <summary>
		/// Moves ThemePrefix + height, in whatever form the base wrote for the given measure, to
		/// height.
		/// </summary>
		public override void AddHeightToStyle(StyleElement newTheme, int? height, MeasureValue measure = MeasureValue.Fixed)
		{
			base.AddHeightToStyle(newTheme, height, measure);
			string heightValue = newTheme?.PopProperty(ThemePrefix + "height", "");
			newTheme?.SetProperty("height", heightValue);
		}

		/// <summary>
		/// The base writes the link class under ThemeAttributeLinkClassReference, which is moved to
		/// gx-attribute-link-class.
		/// </summary>
		public override void AddLinkClassReference(StyleElement newTheme, string className)
		{
			base.AddLinkClassReference(newTheme, className);
			newTheme?.SetProperty("gx-attribute-link-class", newTheme?.PopProperty("ThemeAttributeLinkClassReference", ""));
		}

		/// <summary>
		/// The base writes the readonly class under ReadonlyAttributeClassReference, which is moved
		/// to gx-readonly-class.
		/// </summary>
		public override void AddReadonlyClassReference(StyleElement newTheme, string className)
		{
			base.AddReadonlyClassReference(newTheme, className);
			newTheme?.SetProperty("gx-readonly-class", newTheme?.PopProperty("ReadonlyAttributeClassReference", ""));
		}

		/// <summary>
		/// Each side moves from ThemePrefix + margin_side to margin-side. An absent key yields null
		/// here rather than an empty string.
		/// </summary>
		public override void AddMarginsToStyle(StyleElement newTheme, double? left = null, double? right = null, double? top = null, double? bottom = null)
		{
			base.AddMarginsToStyle(newTheme, left, right, top, bottom);
			newTheme?.SetProperty("margin-left", newTheme.PopProperty(ThemePrefix + "margin_left", null));
			newTheme?.SetProperty("margin-right", newTheme.PopProperty(ThemePrefix + "margin_right", null));
			newTheme?.SetProperty("margin-top", newTheme.PopProperty(ThemePrefix + "margin_top", null));
			newTheme?.SetProperty("margin-bottom", newTheme.PopProperty(ThemePrefix + "margin_bottom", null));
		}

		/// <summary>
		/// Web passes the value through as overflow. Native maps it to gx-overflow-style: null or
		/// empty gives null, "hidden" in any letter case gives hide, and anything else, such as
		/// visible, gives show.
		/// </summary>
		public override void AddOverflowToStyle(StyleElement newTheme, string value)
		{
			if (ImportForWeb)
			{
				newTheme?.SetProperty("overflow", value);
			}
			else
			{
				newTheme?.SetProperty("gx-overflow-style", string.IsNullOrEmpty(value) ? null : value.Equals("hidden", StringComparison.OrdinalIgnoreCase) ? "hide" : "show");
			}
		}

		/// <summary>
		/// Same renaming as the margins, for the four padding keys.
		/// </summary>
		public override void AddPaddingsToStyle(StyleElement newTheme, double? left = null, double? right = null, double? top = null, double? bottom = null)
		{
			base.AddPaddingsToStyle(newTheme, left, right, top, bottom);
			newTheme?.SetProperty("padding-left", newTheme.PopProperty(ThemePrefix + "padding_left", null));
			newTheme?.SetProperty("padding-right", newTheme.PopProperty(ThemePrefix + "padding_right", null));
			newTheme?.SetProperty("padding-top", newTheme.PopProperty(ThemePrefix + "padding_top", null));
			newTheme?.SetProperty("padding-bottom", newTheme.PopProperty(ThemePrefix + "padding_bottom", null));
		}

		/// <summary>
		/// None leaves the style untouched and also skips AddObjectFit. Listed values map to
		/// content modes, and any other value keeps "original". AddObjectFit then runs with the
		/// same fill style.
		/// </summary>
		public override void AddPatternFillStyle(StyleElement newTheme, FillStyle fillStyle)
		{
			string contentModeValu = "original";
			switch (fillStyle)
			{
				case FillStyle.None:
					return;
				case FillStyle.FillKeepAspect:
					contentModeValu = "fill-keeping-aspect";
					break;
				case FillStyle.Fit:
					contentModeValu = "fit";
					break;
				case FillStyle.Fill:
					contentModeValu = "fill";
					break;
				case FillStyle.Tile:
					contentModeValu = "tile";
					break;
			}
			newTheme?.SetProperty("gx-content-mode", contentModeValu);
			AddObjectFit(newTheme, fillStyle);
		}

		/// <summary>
		/// Native only; a null flag writes nothing, and false is written as the boolean value
		/// itself.
		/// </summary>
		public override void AddRowHorizontalLineSeparator(StyleElement newTheme, bool? add)
		{
			if (ImportForWeb || add == null)
				return;
			//gx-row-horizontal-line-separator
			newTheme?.SetProperty("gx-row-horizontal-line-separator", add.Value);
		}

		/// <summary>
		/// A null or empty list writes nothing. Web writes the CSS shadow string to text-shadow or
		/// box-shadow. Native folds the shadows into one elevation and writes it only when it is
		/// above zero.
		/// </summary>
		public override void AddShadowsToStyle(StyleElement newTheme, IList<Shadow> shadows, bool forText = false)
		{
			if (shadows == null || shadows.Count == 0)
				return;
			if (ImportForWeb)
			{
				string Shadowsresult = GetShadowString(shadows, forText);
				newTheme?.SetProperty(forText ? "text-shadow" : "box-shadow", Shadowsresult);
			}
			else
			{
				int elevation = ThemeStyleFactory.BoxShadowsToElevation(shadows);
				if (elevation > 0)
				{
					newTheme?.SetProperty(forText ? null : "gx-elevation", elevation);
					ThemeStyleFactory.BoxShadowMargin(shadows);
				}
			}
		}

		/// <summary>
		/// On web the name is stored as gx-tab-item-class, which AddSelectedTabPageClassReference
		/// later reads. For that reason this call must come first on the same style.
		/// </summary>
		public override void AddUnselectedTabPageClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (ImportForWeb)
			{
				newTheme?.SetProperty("gx-tab-item-class", name);
			}
			else
			{
				newTheme?.SetProperty("gx-unselected-tab-page-class", name);
			}
		}

		/// <summary>
		/// On web the selected class is not written on newTheme. Instead, the tab item class stored
		/// by the unselected call is resolved, and gx-tab-page-selected-class is set on the style
		/// GetStyle returns for it. Without that earlier call, the empty default is what reaches
		/// CheckClassReference.
		/// </summary>
		public override void AddSelectedTabPageClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (ImportForWeb)
			{
				string tabItem = newTheme.GetProperty("gx-tab-item-class", "");
				if (!CheckClassReference(tabItem, out string fullTabItemName))
					return;
				GetStyle(fullTabItemName)?.SetProperty("gx-tab-page-selected-class", name);
			}
			else
			{
				newTheme?.SetProperty("gx-selected-tab-page-class", name);
			}
		}

		/// <summary>
		/// Native only, written as gx-tab-class.
		/// </summary>
		public override void AddTabClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (!ImportForWeb)
			{
				newTheme?.SetProperty("gx-tab-class", name);
			}
		}

		/// <summary>
		/// Native only, written as gx-horizontal-line-class.
		/// </summary>
		public override void AddHorizontalLineClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (!ImportForWeb)
			{
				newTheme?.SetProperty("gx-horizontal-line-class", name);
			}
		}

		/// <summary>
		/// Native only, written as gx-grid-class.
		/// </summary>
		public override void AddGridClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (!ImportForWeb)
			{
				newTheme?.SetProperty("gx-grid-class", name);
			}
		}

		/// <summary>
		/// Web writes one row class. Native writes the same name for both even and odd rows.
		/// </summary>
		public override void AddGridRowClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (ImportForWeb)
			{
				newTheme?.SetProperty("gx-grid-row-class", name);
			}
			else
			{
				newTheme?.SetProperty("gx-grid-even-row-class", name);
				newTheme?.SetProperty("gx-grid-odd-row-class", name);
			}
		}

		/// <summary>
		/// Web only; native output gets no column class.
		/// </summary>
		public override void AddGridColumnClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string name))
				return;
			if (ImportForWeb)
			{
				newTheme?.SetProperty("gx-grid-column-class", name);
			}
		}

		/// <summary>
		/// Colors go through GetColorReference first, and each value is written only when it is
		/// given. On web, a height also forces table-cell display with middle alignment, the
		/// indicator color becomes border-bottom, and elevation is turned into box shadows. On
		/// native, each value goes to its own gx-tab-strip property.
		/// </summary>
		public override void AddTabStripPropertiesToStyle(StyleElement newTheme, string backColor = null, long? elevation = null, long? height = null, string indicatorColor = null)
		{
			var colorPropertyBackColor = GetColorReference(backColor);
			var colorPropertyIndicatorColor = GetColorReference(indicatorColor);
			if (ImportForWeb)
			{
				if (!string.IsNullOrEmpty(colorPropertyBackColor))
				{
					newTheme?.SetProperty("background-color", colorPropertyBackColor);
				}
				if (height != null)
				{
					newTheme?.SetProperty("height", height.Value + PointUnit);
					newTheme?.SetProperty("display", "table-cell");
					newTheme?.SetProperty("vertical-align", "middle");
				}
				if (!string.IsNullOrEmpty(colorPropertyIndicatorColor))
				{
					newTheme?.SetProperty("border-bottom", colorPropertyIndicatorColor);
				}

				if (elevation != null)
				{
					var boxshadows = ThemeStyleFactory.ElevationToBoxShadows(elevation.Value);
					var Shadowsresult = GetShadowString(boxshadows, false);
					newTheme?.SetProperty("box-shadow", Shadowsresult);
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(colorPropertyBackColor))
				{
					newTheme?.SetProperty("gx-tab-strip-background-color", colorPropertyBackColor);
				}
				if (height != null)
				{
					newTheme?.SetProperty("gx-tab-strip-height", height.Value + PointUnit);
				}
				if (!string.IsNullOrEmpty(colorPropertyIndicatorColor))
				{
					newTheme?.SetProperty("gx-tab-strip-indicator-color", colorPropertyIndicatorColor);
				}
				if (elevation != null)
				{
					newTheme?.SetProperty("gx-tab-strip-elevation", elevation.Value);
				}
			}
		}

		/// <summary>
		/// Web handles only the bottom position, by reversing the column order of the children, and
		/// other positions write nothing. Native writes the position string as given.
		/// </summary>
		public override void AddTabsPositionToStyle(StyleElement newTheme, string tabsPosition)
		{
			if (ImportForWeb)
			{
				if (tabsPosition != "bottom")
					return;
				newTheme?.SetProperty("display", "flex");
				newTheme?.SetProperty("flex-direction", "column-reverse");
			}
			else
			{
				newTheme?.SetProperty("gx-tabs-position", tabsPosition);
			}
		}

		/// <summary>
		/// Each decoration's enum name is lowercased, with underscores turned into hyphens, and the
		/// results are joined by spaces; a member named A_B gives a-b. An empty array writes
		/// nothing.
		/// </summary>
		public override void AddTextDecorationsToStyle(StyleElement newTheme, TextDecoration[] decorations)
		{
			if (decorations.Length == 0)
				return;
			newTheme?.SetProperty("text-decoration", string.Join(" ", decorations.Select(x => string.Format("{0}", x).ToLower().Replace("_", "-"))));
		}

		/// <summary>
		/// Web only. Right maps to end and Left to start, while Center and Justify keep their
		/// names. Null or any other value writes a null text-align.
		/// </summary>
		public override void AddTextAlignment(StyleElement newTheme, ParagraphAlign? hpAlign)
		{
			if (!ImportForWeb)
				return;
			newTheme?.SetProperty("text-align", hpAlign != null ? hpAlign.Value == ParagraphAlign.Right ? "end" : hpAlign.Value == ParagraphAlign.Justify ? "justify" : hpAlign.Value == ParagraphAlign.Center ? "center" : hpAlign.Value == ParagraphAlign.Left ? "start" : null : null);
		}

		/// <summary>
		/// Web only. Top, Middle and Bottom map to their lowercase names, and null or any other
		/// value writes null.
		/// </summary>
		public override void AddVerticalTextAlignment(StyleElement newTheme, VerticalParagraphAlign? vpAlign)
		{
			if (!ImportForWeb)
				return;
			newTheme?.SetProperty("vertical-align", vpAlign != null ? vpAlign.Value == VerticalParagraphAlign.Bottom ? "bottom" : vpAlign.Value == VerticalParagraphAlign.Middle ? "middle" : vpAlign.Value == VerticalParagraphAlign.Top ? "top" : null : null);
		}

		/// <summary>
		/// Web only, and only for positive spacing. The value is formatted with
		/// ToInvariantString(3) and gets PointUnit, which is px on this path.
		/// </summary>
		public override void AddCharacterSpacingToStyle(StyleElement newTheme, double spacing)
		{
			if (ImportForWeb && spacing > 0)
				newTheme?.SetProperty("letter-spacing", spacing.ToInvariantString(3) + PointUnit);
		}

		/// <summary>
		/// Same rule as character spacing: web only, positive heights only, px suffix.
		/// </summary>
		public override void AddLineHeightToStyle(StyleElement newTheme, double height)
		{
			if (ImportForWeb && height > 0)
				newTheme?.SetProperty("line-height", height.ToInvariantString(3) + PointUnit);
		}

		/// <summary>
		/// Web only; an opacity of 1 or more writes nothing.
		/// </summary>
		public override void AddOpacity(StyleElement newTheme, double opacity)
		{
			if (ImportForWeb && opacity < 1)
				newTheme?.SetProperty("opacity", opacity);
		}

		/// <summary>
		/// Moves ThemePrefix + width, in the form the base wrote for the measure, to width.
		/// </summary>
		public override void AddWidthToStyle(StyleElement newTheme, int? width, MeasureValue measure = MeasureValue.Fixed)
		{
			base.AddWidthToStyle(newTheme, width, measure);
			string widthValue = newTheme?.PopProperty(ThemePrefix + "width", "");
			newTheme?.SetProperty("width", widthValue);
		}

		/// <summary>
		/// Color names that GetValidColorName prefixes with Color_, matched without regard to case
		/// by IsKeyword.
		/// </summary>
		private static readonly string[] KEYWORDS = { "or", "and", "not", "only", "in", "parm" };

		/// <summary>
		/// A reference that is empty, starts with #, or already starts with $colors. is returned
		/// unchanged. Any other name becomes a $colors. token reference built with the same
		/// GetValidColorName as GetTokens. For example, a color named Not gives $colors.Color_
		/// followed by the base's form of Not.
		/// </summary>
		internal override string GetColorReference(string color, bool justColor = false)
		{
			string reference = base.GetColorReference(color, justColor);
			if (string.IsNullOrEmpty(reference) || reference.StartsWith("#") || reference.StartsWith("$colors."))
				return reference;
			return "$colors." + GetValidColorName(reference);
		}

		protected override bool IsKeyword(string name) => KEYWORDS.Any(kw => name.Equals(kw, StringComparison.OrdinalIgnoreCase));

		protected override string GetValidColorName(string name)
		{
			// The keyword check runs on the raw name, before the base cleanup is applied.
			return (IsKeyword(name) ? "Color_" : string.Empty) + base.GetValidColorName(name);
		}

		/// <summary>
		/// Creates base styles.
		/// </summary>
		internal override void CreateBaseStyles()
		{
			// Builds the standard styles in dependency order: each parent or referenced class is
			// registered through AddCompletedThemeAndReturnName before any style that names it.
			// The table style comes first because shared layer styles fall back to it as parent,
			// and the web-only raw selectors are attached to it.
			StyleElement externalDesignTable = new StyleElement();
			{
				externalDesignTable.ParentName = PARENT_ROOT;
				externalDesignTable.Name = $"{BaseStyle.ExternalDesignTable}";
				externalDesignTable.Standard = true;
				AddBackgroundColorToStyle(externalDesignTable, "#FFFFFF00");
				AddBorderColorToStyle(externalDesignTable, "#FFFFFF00");
				AddBorderRadiusToStyle(externalDesignTable);
				AddBorderWidthToStyle(externalDesignTable, 0);
				AddBorderStyleToStyle(externalDesignTable, "solid");
				AddOverflowToStyle(externalDesignTable, "visible");
				// Web adds background sizing and placement. Native instead switches the row
				// separator off.
				if (ImportForWeb)
				{
					AddCustomCss(externalDesignTable, "background-size", "cover");
					AddCustomCss(externalDesignTable, "background-repeat", "no-repeat");
					AddCustomCss(externalDesignTable, "background-position", "center");
				}
				else
				{
					AddRowHorizontalLineSeparator(externalDesignTable, false);
				}

				AddCompletedThemeAndReturnName(externalDesignTable);
			}

			// Each shared layer style becomes a Shared style. Its parent is the parent layer style
			// when GetLayerStyle finds one, otherwise the table base style, and the layer style Id
			// is passed along with its colors.
			foreach (ILayerStyle sharedStyle in LayerStyles)
			{
				StyleElement newTheme = new StyleElement();
				{
					var parent = GetLayerStyle(sharedStyle.ParentStyleId);
					newTheme.ParentName = parent?.Name ?? externalDesignTable.Name;
					newTheme.Name = sharedStyle.Name;
					newTheme.Shared = true;
					AddBorderColorToStyle(newTheme, sharedStyle.GetBorderColor(), sharedStyle.Id);
					AddBorderWidthToStyle(newTheme, sharedStyle.GetBorderWidth());
					AddBorderRadiusToStyle(newTheme, sharedStyle.GetTopLeftCornerRadius(), sharedStyle.GetTopRightCornerRadius(), sharedStyle.GetBottomRightCornerRadius(), sharedStyle.GetBottomLeftCornerRadius());
					AddBackgroundColorToStyle(newTheme, sharedStyle.GetBackgroundColor(), sharedStyle.Id);
					AddGradientToStyle(newTheme, sharedStyle.GetGradient());
					AddCompletedThemeAndReturnName(newTheme);
				}
			}

			// The text block and attribute bases share font color, size, background, border color
			// and full relative width. They differ only in their web CSS and in the attribute's
			// native edit-line setting.
			StyleElement externalDesignTextBlock = new StyleElement();
			{
				externalDesignTextBlock.ParentName = PARENT_ROOT;
				externalDesignTextBlock.Name = $"{BaseStyle.ExternalDesignTextBlock}";
				externalDesignTextBlock.Standard = true;
				AddFontColorToStyle(externalDesignTextBlock, "#000000");
				AddFontSizeToStyle(externalDesignTextBlock, 18);
				AddBackgroundColorToStyle(externalDesignTextBlock, "#FFFFFF00");
				AddBorderColorToStyle(externalDesignTextBlock, "#FFFFFF00");
				AddWidthToStyle(externalDesignTextBlock, 100, MeasureValue.Relative);
				if (ImportForWeb)
				{
					AddCustomCss(externalDesignTextBlock, "display", "inline-block !important");
					AddCustomCss(externalDesignTextBlock, "line-height", "1.0");
					AddCustomCss(externalDesignTextBlock, "max-height", "100%");
					AddCustomCss(externalDesignTextBlock, "overflow", "visible");
					AddCustomCss(externalDesignTextBlock, "overflow-wrap", "break-word");
					AddCustomCss(externalDesignTextBlock, "text-overflow", "ellipsis");
					AddCustomCss(externalDesignTextBlock, "text-decoration", "none");
				}
				AddCompletedThemeAndReturnName(externalDesignTextBlock);
			}

			StyleElement externalDesignAttribute = new StyleElement();
			{
				externalDesignAttribute.ParentName = PARENT_ROOT;
				externalDesignAttribute.Name = $"{BaseStyle.ExternalDesignAttribute}";
				externalDesignAttribute.Standard = true;
				// Web only: the Link and Readonly auto-created child prefixes are attached here
				// and to the typed attribute below, while native gets null.
				externalDesignAttribute.PrefixesForAutocreatedChildren = ImportForWeb ? m_AttributeWebMustHaveChildren : null;
				AddFontColorToStyle(externalDesignAttribute, "#000000");
				AddFontSizeToStyle(externalDesignAttribute, 18);
				AddBackgroundColorToStyle(externalDesignAttribute, "#FFFFFF00");
				AddBorderColorToStyle(externalDesignAttribute, "#FFFFFF00");
				AddWidthToStyle(externalDesignAttribute, 100, MeasureValue.Relative);
				if (ImportForWeb)
				{
					externalDesignAttribute.SetProperty("display", "block");
					AddCustomCss(externalDesignAttribute, "line-height", "1.0");

					AddCustomCss(externalDesignAttribute, "overflow", "visible");
					AddCustomCss(externalDesignAttribute, "overflow-wrap", "break-word");
					AddCustomCss(externalDesignAttribute, "text-overflow", "ellipsis");
					AddCustomCss(externalDesignAttribute, "text-decoration", "none");
				}
				else
				{
					externalDesignAttribute.SetProperty("gx-show-edit-text-line", "False");
				}
				AddCompletedThemeAndReturnName(externalDesignAttribute);
			}

			// Shared text styles fall back to the attribute base as parent, which is why that
			// style is created before this loop. On web, AddFontFamilyToStyle consults FontFaces
			// as it stands at this point.
			foreach (ITextStyle sharedStyle in TextStyles)
			{
				StyleElement newTheme = new StyleElement();
				{
					var parent = GetTextStyle(sharedStyle.ParentStyleId);
					newTheme.ParentName = parent?.Name ?? externalDesignAttribute.Name;
					newTheme.Name = sharedStyle.Name;
					newTheme.Shared = true;
					AddFontSizeToStyle(newTheme, sharedStyle.GetFontSize());
					AddFontFamilyToStyle(newTheme, sharedStyle.GetFontFamily());
					AddFontColorToStyle(newTheme, sharedStyle.GetFontColor(), sharedStyle.Id);
					AddTextAlignment(newTheme, sharedStyle.GetParagraphAlign());
					AddVerticalTextAlignment(newTheme, sharedStyle.GetVerticalParagraphAlign());
					AddFontTransofrmationToStyle(newTheme, sharedStyle.GetTextTransformation());
					AddCompletedThemeAndReturnName(newTheme);
				}
			}


			StyleElement externalDesignAttributeWithType = new StyleElement();//i use parent id external design attribute
			{
				// Inherits every attribute default and overrides only font and border colors,
				// background and border style, plus zero padding on web.
				externalDesignAttributeWithType.ParentName = externalDesignAttribute.Name;
				externalDesignAttributeWithType.Name = $"{BaseStyle.ExternalDesignAttributeWithType}";
				externalDesignAttributeWithType.Standard = true;
				externalDesignAttributeWithType.PrefixesForAutocreatedChildren = ImportForWeb ? m_AttributeWebMustHaveChildren : null;
				AddFontColorToStyle(externalDesignAttributeWithType, "#0099FF");
				AddBackgroundColorToStyle(externalDesignAttributeWithType, "#FFFFFF00");
				AddBorderColorToStyle(externalDesignAttributeWithType, "#00AAFF00");
				AddBorderStyleToStyle(externalDesignAttributeWithType, "solid");
				if (ImportForWeb)
				{
					AddCustomCss(externalDesignAttributeWithType, "padding", "0px");
				}
				AddCompletedThemeAndReturnName(externalDesignAttributeWithType);
			}


			// The grid row, and on web the grid column, are created before the grid because the
			// grid references their names.
			StyleElement externalDesignGridRow = new StyleElement();
			{
				externalDesignGridRow.ParentName = PARENT_ROOT;
				externalDesignGridRow.Name = $"{BaseStyle.ExternalDesignGridRow}";
				externalDesignGridRow.Standard = true;
				AddBackgroundColorToStyle(externalDesignGridRow, "#FFFFFF00");
				if (ImportForWeb)
				{
					AddCustomCss(externalDesignGridRow, "padding-left", "0px");
					AddCustomCss(externalDesignGridRow, "padding-right", "0px");
				}
				AddCompletedThemeAndReturnName(externalDesignGridRow);
			}

			// Stays null on native, so the grid's column reference below receives null; on native
			// that reference writes nothing for any name.
			StyleElement externalDesignGridColumn = null;
			if (ImportForWeb)
			{
				externalDesignGridColumn = new StyleElement();
				{
					externalDesignGridColumn.ParentName = PARENT_ROOT;
					externalDesignGridColumn.Name = $"{BaseStyle.ExternalDesignGridColumn}";
					externalDesignGridColumn.Standard = true;
				}
				AddCompletedThemeAndReturnName(externalDesignGridColumn);
			}

			StyleElement externalDesignGrid = new StyleElement();
			{
				externalDesignGrid.ParentName = PARENT_ROOT;
				externalDesignGrid.Name = $"{BaseStyle.ExternalDesignGrid}";
				externalDesignGrid.Standard = true;
				AddBackgroundColorToStyle(externalDesignGrid, "#FFFFFF00");
				AddGridRowClassReference(externalDesignGrid, externalDesignGridRow.Name);
				AddGridColumnClassReference(externalDesignGrid, externalDesignGridColumn?.Name);
				if (ImportForWeb)
				{
					AddCustomCss(externalDesignGrid, "padding-left", "0px");
					AddCustomCss(externalDesignGrid, "padding-right", "0px");
					AddCustomCss(externalDesignGrid, "background-clip", "content-box");
					AddCustomCss(externalDesignGrid, "overflow", "auto");
				}
				else
				{
					AddRowHorizontalLineSeparator(externalDesignGrid, false);
				}
				AddCompletedThemeAndReturnName(externalDesignGrid);
			}

			// Web sizes images to the full container and centers them. Both targets get default
			// corner radii and the fill-keeping-aspect content mode with its matching object fit.
			StyleElement externalDesignImage = new StyleElement();
			{
				externalDesignImage.ParentName = PARENT_ROOT;
				externalDesignImage.Name = $"{BaseStyle.ExternalDesignImage}";
				externalDesignImage.Standard = true;
				if (ImportForWeb)
				{
					AddWidthToStyle(externalDesignImage, width: 100, measure: MeasureValue.Relative);
					AddHeightToStyle(externalDesignImage, height: 100, measure: MeasureValue.Relative);
					AddCustomCss(externalDesignImage, "object-position", "50% 50%");
				}

				AddBorderRadiusToStyle(externalDesignImage);
				AddPatternFillStyle(externalDesignImage, FillStyle.FillKeepAspect);
				AddCompletedThemeAndReturnName(externalDesignImage);
			}

			StyleElement externalDesignTabPage = new StyleElement();
			{
				externalDesignTabPage.ParentName = PARENT_ROOT;
				externalDesignTabPage.Name = $"{BaseStyle.ExternalDesignTabPage}";
				externalDesignTabPage.Standard = true;
				AddBackgroundColorToStyle(externalDesignTabPage, "#F8F8F8CC");
				AddFontColorToStyle(externalDesignTabPage, "#B2B2B2");
				AddCompletedThemeAndReturnName(externalDesignTabPage);
			}

			// The selected tab page inherits from the plain tab page and changes only the font
			// color.
			StyleElement externalDesignTabPageSelected = new StyleElement();
			{
				externalDesignTabPageSelected.ParentName = externalDesignTabPage.Name;
				externalDesignTabPageSelected.Name = $"{BaseStyle.ExternalDesignTabPageSelected}";
				externalDesignTabPageSelected.Standard = true;
				AddFontColorToStyle(externalDesignTabPageSelected, "#268AFB");
				AddCompletedThemeAndReturnName(externalDesignTabPageSelected);
			}

			StyleElement externalDesignTab = new StyleElement();
			{
				externalDesignTab.ParentName = PARENT_ROOT;
				externalDesignTab.Name = $"{BaseStyle.ExternalDesignTab}";
				externalDesignTab.Standard = true;
				AddBackgroundColorToStyle(externalDesignTab, "#F8F8F8CC");
				// The tab strip gets the same background, elevation 0, no height, and an indicator
				// color.
				AddTabStripPropertiesToStyle(externalDesignTab, "#F8F8F8CC", 0, null, "#FFFFFF00");
				// The unselected page reference must come before the selected one. On web the
				// selected class is written onto the style named by gx-tab-item-class, which this
				// call sets.
				AddUnselectedTabPageClassReference(externalDesignTab, externalDesignTabPage.Name);
				AddSelectedTabPageClassReference(externalDesignTab, externalDesignTabPageSelected.Name);
				AddCompletedThemeAndReturnName(externalDesignTab);
			}

			StyleElement externalDesignButton = new StyleElement();
			{
				externalDesignButton.ParentName = PARENT_ROOT;
				externalDesignButton.Name = $"{BaseStyle.ExternalDesignButton}";
				externalDesignButton.Standard = true;
				AddBackgroundColorToStyle(externalDesignButton, "#FFFFFF00");
				AddBorderColorToStyle(externalDesignButton, "#FFFFFF00");
				AddBorderRadiusToStyle(externalDesignButton);
				AddBorderWidthToStyle(externalDesignButton, 0);
				AddBorderStyleToStyle(externalDesignButton, "solid");
				AddFontTransofrmationToStyle(externalDesignButton, TextTransformation.None);
				// Web makes the button fill its container, stretches the background over it, and
				// clips overflowing text with an ellipsis.
				if (ImportForWeb)
				{
					AddWidthToStyle(externalDesignButton, width: 100, measure: MeasureValue.Relative);
					AddHeightToStyle(externalDesignButton, height: 100, measure: MeasureValue.Relative);
					AddCustomCss(externalDesignButton, "background-size", "100% 100%");
					AddCustomCss(externalDesignButton, "background-repeat", "no-repeat");
					AddCustomCss(externalDesignButton, "padding", "0px");
					AddOverflowToStyle(externalDesignButton, "hidden");
					AddCustomCss(externalDesignButton, "text-overflow", "ellipsis");
					AddCustomCss(externalDesignButton, "line-height", "100%");
				}

				AddCompletedThemeAndReturnName(externalDesignButton);
			}

			StyleElement externalDesignForm = new StyleElement();
			{
				externalDesignForm.ParentName = PARENT_ROOT;
				externalDesignForm.Name = $"{BaseStyle.ExternalDesignForm}";
				externalDesignForm.Standard = true;
				// The form base records the no-effect animation for both entering and closing.
				AddFormEffect(externalDesignForm, AnimationType.NoEffect);
				AddCompletedThemeAndReturnName(externalDesignForm);
			}


			// Web only: table cell styles, plus raw CSS selectors that are attached to the table
			// style with AddSelector instead of being registered as named themes.
			if (ImportForWeb)
			{
				StyleElement externalDesignTableCell = new StyleElement();
				{
					externalDesignTableCell.ParentName = PARENT_ROOT;
					externalDesignTableCell.Name = $"{BaseStyle.ExternalDesignTableCell}";
					externalDesignTableCell.Standard = true;
					externalDesignTableCell.SetProperty("overflow", "visible");
					AddBackgroundColorToStyle(externalDesignTableCell, "#FFFFFF00");
					AddHeightToStyle(externalDesignTableCell, height: 100, measure: MeasureValue.Relative);
					AddCompletedThemeAndReturnName(externalDesignTableCell);
				}

				StyleElement externalDesignTableCellScroll = new StyleElement();
				{
					// The scroll variant inherits from the table cell and changes only overflow,
					// to auto.
					externalDesignTableCellScroll.ParentName = externalDesignTableCell.Name;
					externalDesignTableCellScroll.Name = $"{BaseStyle.ExternalDesignTableCellScroll}";
					externalDesignTableCellScroll.Standard = true;
					externalDesignTableCellScroll.SetProperty("overflow", "auto");
					AddCompletedThemeAndReturnName(externalDesignTableCellScroll);
				}



				StyleElement formHorizontal = new StyleElement()
				{
					Name = ".form-horizontal",
					Standard = true
				};
				formHorizontal.SetProperty("margin", "0px");
				externalDesignTable.AddSelector(formHorizontal, StyleType.Selector);

				StyleElement formControlStatic = new StyleElement()
				{
					Name = ".form-control-static",
					Standard = true,
				};
				formControlStatic.SetProperty("margin", "0px");
				formControlStatic.SetProperty("padding", "0px");
				formControlStatic.SetProperty("min-height", "0px");
				AddFontFamilyToStyle(formControlStatic, "sans-serif");
				AddFontSizeToStyle(formControlStatic, 16);
				AddCustomCss(formControlStatic, "margin-block-start", "0px");
				AddCustomCss(formControlStatic, "margin-block-end", "0px");
				AddWidthToStyle(formControlStatic, width: 100, measure: MeasureValue.Relative);
				externalDesignTable.AddSelector(formControlStatic, StyleType.Selector);

				// One name may hold several comma-separated selectors joined with
				// Environment.NewLine, all sharing one rule.
				StyleElement formControl = new StyleElement()
				{
					Name = ".gx-text-edit" + "," + Environment.NewLine + "input[type=\"text\"].form-control" + "," + Environment.NewLine + "textarea.form-control",
					Standard = true,
				};
				AddHeightToStyle(formControl, height: 100, measure: MeasureValue.Relative);
				externalDesignTable.AddSelector(formControl, StyleType.Selector);

				StyleElement formControlFocus = new StyleElement()
				{
					Name = ".gx-text-edit:focus" + "," + Environment.NewLine + "input[type=\"text\"].form-control:focus" + "," + Environment.NewLine + "textarea.form-control:focus",
					Standard = true,
				};
				AddCustomCss(formControlFocus, "outline", "none");
				AddCustomCss(formControlFocus, "box-shadow", "none");
				AddCustomCss(formControlFocus, "opacity", "0.7");
				externalDesignTable.AddSelector(formControlFocus, StyleType.Selector);

				StyleElement checkboxWrapper = new StyleElement()
				{
					Name = ".gx-checkbox-wrapper",
					Standard = true,
				};
				AddCustomCss(checkboxWrapper, "display", "flex !important");
				AddCustomCss(checkboxWrapper, "justify-content", "center");
				AddCustomCss(checkboxWrapper, "align-items", "center");
				AddCustomCss(checkboxWrapper, "min-height", "100%");
				AddCustomCss(checkboxWrapper, "overflow", "hidden !important");
				AddCustomCss(checkboxWrapper, "position", "relative");

				// Names holding a {0} placeholder are added to a parent selector through
				// AddSelector, not to the table directly.
				StyleElement checkboxWrapperInput = new StyleElement()
				{
					Name = "{0} > input"
				};
				AddCustomCss(checkboxWrapperInput, "position", "absolute");
				AddCustomCss(checkboxWrapperInput, "margin", "0px");
				AddWidthToStyle(checkboxWrapperInput, 16, MeasureValue.Fixed);
				AddHeightToStyle(checkboxWrapperInput, 16, MeasureValue.Fixed);
				checkboxWrapper.AddSelector(checkboxWrapperInput, StyleType.Selector);
				externalDesignTable.AddSelector(checkboxWrapper, StyleType.Selector);

				StyleElement gxAttribute = new StyleElement
				{
					Name = ".gx-attribute",
					Standard = true,
				};
				AddCustomCss(gxAttribute, "overflow-y", "auto");
				externalDesignTable.AddSelector(gxAttribute, StyleType.Selector);

				StyleElement gxAttributeP = new StyleElement
				{
					Name = ".gx-attribute > p",
					Standard = true,
				};
				AddCustomCss(gxAttributeP, "max-height", "100%");
				externalDesignTable.AddSelector(gxAttributeP, StyleType.Selector);

				StyleElement gxAttributeSelect = new StyleElement
				{
					Name = ".gx-attribute > select",
					Standard = true,
				};
				// Select lists get horizontal padding of 10 on the left and 20 on the right, and
				// full relative height.
				AddPaddingsToStyle(gxAttributeSelect, left: 10, right: 20, top: 0, bottom: 0);
				AddHeightToStyle(gxAttributeSelect, height: 100, measure: MeasureValue.Relative);
				externalDesignTable.AddSelector(gxAttributeSelect, StyleType.Selector);

				// Hides images whose src is empty or missing. Unlike its neighbours, this selector
				// is not marked Standard.
				StyleElement gxupload = new StyleElement
				{
					Name = "img[src=\"\"]" + "," + Environment.NewLine + "img:not([src])",
				};
				gxupload.SetProperty("visibility", "hidden");
				externalDesignTable.AddSelector(gxupload, StyleType.Selector);

				StyleElement gxstyle = new StyleElement
				{
					Name = "span[data-gx-readonly] *" + "," + Environment.NewLine + "div[data-gxformat=\"1\"] *",
					Standard = true,
				};
				gxstyle.SetProperty("text-decoration-thickness", "1px");
				externalDesignTable.AddSelector(gxstyle, StyleType.Selector);

				StyleElement gxgrid = new StyleElement
				{
					Name = ".gx-freestyle-grid[data-gxgridid]",
					Standard = true,
				};
				AddCustomCss(gxgrid, "width", "100%");
				AddCustomCss(gxgrid, "height", "100%");
				AddCustomCss(gxgrid, "overflow-x", "hidden");
				AddCustomCss(gxgrid, "overflow-y", "auto");
				externalDesignTable.AddSelector(gxgrid, StyleType.Selector);

				StyleElement gxgridrow = new StyleElement
				{
					Name = ".gx-freestyle-grid > div > .row" + "," + Environment.NewLine + ".gx-freestyle-grid > div > div > .row",
					Standard = true,
				};
				AddCustomCss(gxgridrow, "margin-left", "0px");
				AddCustomCss(gxgridrow, "margin-right", "0px");
				externalDesignTable.AddSelector(gxgridrow, StyleType.Selector);

				StyleElement gxgridrowCol = new StyleElement
				{
					Name = ".gx-freestyle-grid > div > .row > div:not([data-gxrow])" + "," + Environment.NewLine + ".gx-freestyle-grid > div > div > .row > div:not([data-gxrow])",
					Standard = true,
				};
				AddCustomCss(gxgridrowCol, "padding-left", "0px");
				AddCustomCss(gxgridrowCol, "padding-right", "0px");
				externalDesignTable.AddSelector(gxgridrowCol, StyleType.Selector);

				StyleElement gxgridslick = new StyleElement
				{
					Name = ".gx-freestyle-grid.slick-slider",
					Standard = true,
				};
				AddCustomCss(gxgridslick, "height", "auto");
				AddCustomCss(gxgridslick, "margin-bottom", "0px");
				AddCustomCss(gxgridslick, "display", "grid");
				externalDesignTable.AddSelector(gxgridslick, StyleType.Selector);

				// Scrollbar rules apply to every element except html and body. The nested
				// selectors switch thumb and scrollbar colors on hover.
				StyleElement starTag = new StyleElement
				{
					Name = "*:not(html):not(body)",
					Standard = true,
				};

				AddCustomCss(starTag, "scrollbar-width", "thin");
				AddCustomCss(starTag, "scrollbar-color", "#88888800 #88888800");//1st is for thumb, 2nd for track

				StyleElement hoverStyle = new StyleElement
				{
					Name = "{0}:hover",
				};
				AddCustomCss(hoverStyle, "scrollbar-color", "#888888FF #88888800");
				starTag.AddSelector(hoverStyle, StyleType.Selector);

				StyleElement scrollStyle = new StyleElement
				{
					Name = "{0}::-webkit-scrollbar",
				};
				AddCustomCss(scrollStyle, "background-color", "#88888800");
				AddCustomCss(scrollStyle, "width", "8px");
				AddCustomCss(scrollStyle, "height", "8px");
				starTag.AddSelector(scrollStyle, StyleType.Selector);

				StyleElement scrollBarthumb = new StyleElement
				{
					Name = "{0}::-webkit-scrollbar-thumb",
				};
				AddCustomCss(scrollBarthumb, "background-color", "#88888800");
				AddCustomCss(scrollBarthumb, "border-radius", "5px");
				starTag.AddSelector(scrollBarthumb, StyleType.Selector);

				StyleElement barHover = new StyleElement
				{
					Name = "{0}:hover::-webkit-scrollbar-thumb",
				};
				AddCustomCss(barHover, "background-color", "#888888FF");
				starTag.AddSelector(barHover, StyleType.Selector);

				StyleElement scrollcorner = new StyleElement
				{
					Name = "{0}::-webkit-scrollbar-corner",
				};
				AddCustomCss(scrollcorner, "background-color", "#FFFFFF00");
				starTag.AddSelector(scrollcorner, StyleType.Selector);

				externalDesignTable.AddSelector(starTag, StyleType.Selector);

				StyleElement gxGrid = new StyleElement
				{
					Name = ".gx-freestyle-grid > .slick-list",
					Standard = true,
				};
				AddCustomCss(gxGrid, "display", "flex");
				AddCustomCss(gxGrid, "align-items", "center");
				AddCustomCss(gxGrid, "height", "100%");

				externalDesignTable.AddSelector(gxGrid, StyleType.Selector);

				// Lays the carousel track out as a horizontal flex row, with its transform and
				// transition disabled and native scrolling on the x axis.
				StyleElement gxGridTrack = new StyleElement
				{
					Name = ".gx-freestyle-grid > .slick-list > .slick-track",
					Standard = true,
				};
				AddCustomCss(gxGridTrack, "width", "auto !important");
				AddCustomCss(gxGridTrack, "height", "100% !important");
				AddCustomCss(gxGridTrack, "display", "flex");
				AddCustomCss(gxGridTrack, "transform", "none !important");
				AddCustomCss(gxGridTrack, "transition", "none !important");
				AddCustomCss(gxGridTrack, "overflow-x", "scroll !important");
				AddCustomCss(gxGridTrack, "overflow-y", "hidden !important");
				externalDesignTable.AddSelector(gxGridTrack, StyleType.Selector);



				StyleElement gxgridtrack = new StyleElement
				{
					Name = ".slick-track div.gx-attribute > img",
					Standard = true,
				};
				gxgridtrack.SetProperty("position", "static");
				externalDesignTable.AddSelector(gxgridtrack, StyleType.Selector);

				// Elements with the WebStyle.GxInvisible class are hidden through an !important
				// display rule.
				StyleElement reusedClassesWeb = new StyleElement
				{
					Name = "." + WebStyle.GxInvisible,
					Standard = true,
				};
				AddCustomCss(reusedClassesWeb, "display", "none !important");
				externalDesignTable.AddSelector(reusedClassesWeb, StyleType.Selector);
			}
			else
			{
				// Native only: the application bar, menu and horizontal line base styles. The menu
				// base references the grid and tab variants created just before it.
				StyleElement externalDesignApplicationBars = new StyleElement();
				externalDesignApplicationBars.ParentName = PARENT_ROOT;
				externalDesignApplicationBars.Name = $"{BaseStyle.ExternalDesignApplicationBars}";
				externalDesignApplicationBars.Standard = true;
				externalDesignApplicationBars.SetProperty("gx-align", "center-screen");
				externalDesignApplicationBars.SetProperty("gx-large-title-mode", "never");
				externalDesignApplicationBars.SetProperty("gx-elevation", "0");
				AddCompletedThemeAndReturnName(externalDesignApplicationBars);

				StyleElement externalDesignGridForMenu = new StyleElement();
				{
					// Inherits from the grid base created earlier in this method.
					externalDesignGridForMenu.ParentName = externalDesignGrid.Name;
					externalDesignGridForMenu.Name = $"{BaseStyle.ExternalDesignGridForMenu}";
					externalDesignGridForMenu.Standard = true;
					AddCompletedThemeAndReturnName(externalDesignGridForMenu);
				}

				StyleElement externalDesignHorizontalLine = new StyleElement();
				{
					externalDesignHorizontalLine.ParentName = PARENT_ROOT;
					externalDesignHorizontalLine.Name = $"{BaseStyle.ExternalDesignHorizontalLine}";
					externalDesignHorizontalLine.Standard = true;
					// The horizontal line gets a height of 0 with a fixed measure.
					AddHeightToStyle(externalDesignHorizontalLine, 0, MeasureValue.Fixed);
					AddCompletedThemeAndReturnName(externalDesignHorizontalLine);
				}

				StyleElement externalDesignTabForMenu = new StyleElement();
				{
					// Inherits from the tab base and places its tabs at the bottom.
					externalDesignTabForMenu.ParentName = externalDesignTab.Name;
					externalDesignTabForMenu.Name = $"{BaseStyle.ExternalDesignTabForMenu}";
					externalDesignTabForMenu.Standard = true;
					AddTabsPositionToStyle(externalDesignTabForMenu, "bottom");
					AddCompletedThemeAndReturnName(externalDesignTabForMenu);
				}

				StyleElement externalDesignMenu = new StyleElement();
				{
					externalDesignMenu.ParentName = PARENT_ROOT;
					externalDesignMenu.Name = $"{BaseStyle.ExternalDesignMenu}";
					externalDesignMenu.Standard = true;
					// Both class references write only on native, which is the only path that
					// reaches this code.
					AddGridClassReference(externalDesignMenu, externalDesignGridForMenu.Name);
					AddTabClassReference(externalDesignMenu, externalDesignTabForMenu.Name);
					AddCompletedThemeAndReturnName(externalDesignMenu);
				}

				StyleElement externalDesignMenuItem = new StyleElement();
				{
					externalDesignMenuItem.ParentName = PARENT_ROOT;
					externalDesignMenuItem.Name = $"{BaseStyle.ExternalDesignMenuItem}";
					externalDesignMenuItem.Standard = true;
					AddBackgroundColorToStyle(externalDesignMenuItem, "#00000000");
					AddCompletedThemeAndReturnName(externalDesignMenuItem);

					StyleElement gxstylemenuitem = new StyleElement
					{
						Name = "gx-textblock *" + "," + Environment.NewLine + "gx-edit[format=\"html\"] *",
						Standard = true,
					};
					gxstylemenuitem.SetProperty("text-decoration-thickness", "1px");
					// This selector is attached to the table style, not the menu item, even on
					// native.
					externalDesignTable.AddSelector(gxstylemenuitem, StyleType.Selector);
				}
			}
		}
	}
}
