/*
 * Represents a theme class and writes its CSS. The rule selector joins the class name, its
 * non-external child classes and the selectors built from other classes that reference it.
 * WriteStyleRule picks a branch from BaseClassName: Form, Group, Grid, FreeStyleGrid, Button, or
 * the base rule with extra pseudo-element, image-scaling and navigation rules. Declarations come
 * from the style's property manager, and form transition effects and navigation layouts are filled
 * in from templates in the themes engine XML document. Several output blocks are wrapped in
 * StylesContainerHelper ignore-region markers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Themes
{
    [KmwElement(Name="GxClass", SerializeProperties=false)]
	public class GxClassThemeStyle : ThemeStyle, IDescriptive
	{
        /// <summary>
        /// Class names used only to build the selectors of the form transition-effect rules; the
        /// -fx, entering/leaving and transitioning classes are combined with them below.
        /// </summary>
        private const string CONTENT_PLACEHOLDER_CLASS = "gx-content-placeholder";
        private const string CONTENT_PLACEHOLDER_BODY_CLASS = "gx-ct-body";
        private const string WEBCOMPONENT_CLASS = "gxwebcomponent";
        private const string WEBCOMPONENT_BODY_CLASS = "gxwebcomponent-body";
        private const string ENTER_FX_DURATION_CLASS = "enter-fx-duration";
        private const string LEAVE_FX_DURATION_CLASS = "leave-fx-duration";

		public GxClassThemeStyle(ThemeStylesPart part, ThemeStyle parent, string baseClassName)
			: base(part, parent, baseClassName)
		{
            // Only a style with a parent can be renamed, so the root class style keeps its name.
            CanRename = parent != null;
			// Any child that is not a GxClassThemeStyle is rejected before it is added, which lets
			// the selector walks below cast every child to this type.
			Styles.BeforeItemAdd += new System.EventHandler<CollectionItemCancellableEventArgs<ThemeStyle>>(Styles_BeforeItemAdd);
		}

		protected override void Initialize()
		{
			// The suffix is assigned before base.Initialize runs, so it is already set during base
			// initialization; interning lets equal suffixes share one string instance.
			SufixClassName = string.Intern(Part.GeneralInfo.GetPropertyAdditionalName());
			base.Initialize();
		}

		protected override ThemeStyle CreateStyleForRule(string ruleId)
		{
			// The rule-specific style is a child of this one and copies Name and Entity, so its
			// rules target the same CSS class.
			return new GxClassThemeStyle(Part, this, BaseClassName)
			{
				Name = Name,
				Entity = Entity
			};
		}
		
		/// <summary>
		/// Appended to BaseClassName by GetObjectClassName to form the object class name.
		/// </summary>
		private string SufixClassName
		{
			get;
			set;
		}

		private void Styles_BeforeItemAdd(object sender, CollectionItemCancellableEventArgs<ThemeStyle> e)
		{
			// Setting Cancel vetoes the add; GxClassThemeStyle children are let through.
			e.Cancel = !(e.Data is GxClassThemeStyle);
		}

		protected internal override string GetObjectClassName()
		{
			// Plain concatenation with no separator; for example, a base of "Grid" followed by the
			// suffix.
			return BaseClassName + SufixClassName;
		}

		public override string GetInternalType()
		{
			return ELDEREN_TYPE;
		}

		public override string GetStyleRuleName(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences)
		{
			return GetStyleRuleName(classReferences, "");
		}

		/// <summary>
		/// Joins the selectors with commas and drops duplicates; with Name "Btn", one internal
		/// child "BtnBig", no references and suffix ":before", the result is
		/// ".Btn:before,.BtnBig:before".
		/// </summary>
		private string GetStyleRuleName(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, string suffix, string prefix = "")
		{
			return string.Join(",", GetStyleRuleSelectors(classReferences, suffix, prefix).Distinct());
		}

		private IEnumerable<string> GetStyleRuleSelectors(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, string suffix, string prefix = "")
		{
			// The style's own selector always comes first, so it is never removed by Distinct.
			yield return prefix + "." + Name + suffix;

			// Children marked ThemeStyleExternalClass are left out, and a child's selectors get
			// the suffix but not this call's prefix.
			foreach (GxClassThemeStyle childClassStyle in Styles.Where(child => !child.GetPropertyValue<bool>("ThemeStyleExternalClass")).Cast<GxClassThemeStyle>())
			{
				foreach (string childSelector in childClassStyle.GetStyleRuleSelectors(classReferences, suffix))
					yield return childSelector;
			}

			// Each style starts with a fresh visited set, so the cycle guard applies to one walk
			// only.
			var resolvedClasses = new HashSet<string>();
			foreach (string selector in ResolveReferencedClassesSelectors(Name, false, Part.Model, classReferences, suffix, prefix, resolvedClasses, ""))
			{
				yield return selector;
			}
		}

		private static IEnumerable<string> ResolveReferencedClassesSelectors(string className, bool recursiveCall, KBModel model, Dictionary<EntityKey, List<ClassReferencesSet>> classReferencesByKey, string suffix, string prefix, HashSet<string> resolvedClasses, string currentTemplate)
		{
			// In a recursive call, the class's own selector is yielded before the visited check,
			// so a class already reached still shows up once in the chain that reached it.
			if (recursiveCall)
				yield return prefix + "." + className + suffix;
			// The visited check stops cycles in which classes reference each other.
			if (resolvedClasses.Contains(className))
				yield break;
			resolvedClasses.Add(className);
			ThemeClass parentClass = ThemeClass.Get(model, className);
			// With no theme class of that name, no reference map (for example, when the Form
			// branch passes null), or no entry for the class, there is nothing more to add.
			if (parentClass == null ||
				classReferencesByKey == null ||
				!classReferencesByKey.TryGetValue(parentClass.Key, out List<ClassReferencesSet> references) ||
				references == null)
				yield break;
			foreach (var classReferenceSet in references)
			{
				// Reference sets that use the same template as the enclosing composition are
				// skipped, so one template is not nested inside itself.
				if (currentTemplate != classReferenceSet.Template)
				{
					foreach (string referringClassName in classReferenceSet)
					{
						// A composable reference recurses with an empty prefix and suffix, so that
						// they are added only once on the outside. It also passes a copy of the
						// visited set, so sibling branches do not block each other while the
						// classes already on the current path stay excluded.
						if (classReferenceSet.Composable)
						{
							foreach (string selector in ResolveReferencedClassesSelectors(referringClassName, true, model, classReferencesByKey, "", "", new HashSet<string>(resolvedClasses), classReferenceSet.Template))
							{
								// A template may hold several comma-separated forms; each one gets
								// the selector in place of {0} and yields its own entry.
								foreach (string template in classReferenceSet.Template.Split(','))
								{
									yield return prefix + string.Format(template, selector) + suffix;
								}
							}
						}
						else
						{
							foreach (string template in classReferenceSet.Template.Split(','))
							{
								// Example: template "{0} .Title", referring class "Card" and
								// suffix ":after" give ".Card .Title:after".
								yield return prefix + string.Format(template, "." + referringClassName) + suffix;
							}
						}
					}
				}
			}
		}

		private void WriteStyleRuleName(StringBuilder ruleNameBuilder, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, string suffix, string selectorTemplate)
		{
			// In selectorTemplate, {0} is the style name and {1} is the suffix; a null suffix
			// becomes empty.
			ruleNameBuilder.AppendFormat(selectorTemplate, Name, suffix ?? "");
			foreach (GxClassThemeStyle childClassStyle in Styles.Where(child => !child.GetPropertyValue<bool>("ThemeStyleExternalClass")).Cast<GxClassThemeStyle>())
			{
				// Each non-external child adds a comma and its own selector list, so the builder
				// ends up holding a single selector group.
				ruleNameBuilder.Append(',');
				childClassStyle.WriteStyleRuleName(ruleNameBuilder, classReferences, suffix, selectorTemplate);
			}
		}

		public override void WriteStyleRule(System.IO.TextWriter writer, bool forDesigner, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, int indentLevel = 0)
		{
			PropertyManager manager = (PropertyManager)GetPropertyOwner(null);
			// A non-empty ResponsiveRuleId marks a responsive-rule variant of the style, and such
			// a variant skips the data-bkgstyle and rounded-button rules below.
			bool responsiveStyle = !string.IsNullOrEmpty(manager.GetPropertyValue<string>("ResponsiveRuleId"));
			if (BaseClassName == "Form")
			{
				// Content is built first so that an empty declaration block writes no selector or
				// braces.
				string formStyleRuleContent = GetStyleRuleContent("All", forDesigner, indentLevel);
				if (formStyleRuleContent.Length > 0)
				{
					// Passing null references leaves only the form's own selector and its
					// children's, with no referencing-class selectors.
					WriteStyleRule(writer, GetStyleRuleName(null), formStyleRuleContent, indentLevel);
				}
				// The transition-effect rules follow the base form rule and are written only for
				// the main style; see WriteFormStyleRule.
				WriteFormStyleRule(writer, forDesigner, indentLevel);
			}
			else if (BaseClassName == "Group")
			{
				string groupStyleRuleContent = GetStyleRuleContent("All", forDesigner, indentLevel);
				if (groupStyleRuleContent.Length > 0)
				{
					WriteStyleRule(writer, GetStyleRuleName(classReferences), groupStyleRuleContent, indentLevel);
				}
				// Writes the "Title" sub-class declarations under ".<Name>Title".
				WriteStyleRule(writer, ".{0}Title", "Title", forDesigner, indentLevel);
			}
			else if (BaseClassName == "Grid" || BaseClassName == "FreeStyleGrid")
			{
				string gridStyleRuleContent = GetStyleRuleContent("All", forDesigner, indentLevel);
				if (gridStyleRuleContent.Length > 0)
				{
					WriteStyleRule(writer, GetStyleRuleName(classReferences), gridStyleRuleContent, indentLevel);
				}
				// FreeStyleGrid shares the row rules, but it gets no thead/tfoot rules.
				bool isGrid = BaseClassName == "Grid";
				// Values 0 to 3 choose which sub-class declarations style the rows: None, Uniform,
				// Odd, or alternating Odd/Even. Any other value writes no row rules.
				switch (manager.GetPropertyValue<int>("grid_background_color_style"))
				{
					case 0:
						WriteStyleRule(writer, ".{0}>tbody>tr,.{0}>[data-gxrow]", "None", forDesigner, indentLevel);
						if (isGrid)
						{
							WriteStyleRule(writer, ".{0}>thead>tr, .{0}>tfoot>tr", "NoneTitle", forDesigner, indentLevel);
						}
						break;
					case 1:
						WriteStyleRule(writer, ".{0}>tbody>tr,.{0}>[data-gxrow]", "Uniform", forDesigner, indentLevel);
						if (isGrid)
						{
							WriteStyleRule(writer, ".{0}>thead>tr, .{0}>tfoot>tr", "UniformTitle", forDesigner, indentLevel);
						}
						break;
					case 2:
						WriteStyleRule(writer, ".{0}>tbody>tr,.{0}>[data-gxrow]", "Odd", forDesigner, indentLevel);
						if (isGrid)
						{
							WriteStyleRule(writer, ".{0}>thead>tr, .{0}>tfoot>tr", "Title", forDesigner, indentLevel);
						}
						break;
					case 3:
						WriteStyleRule(writer, ".{0}>tbody>tr:nth-child(odd),.{0}>[data-gxrow]:nth-child(odd)", "Odd", forDesigner, indentLevel);
						WriteStyleRule(writer, ".{0}>tbody>tr:nth-child(even),.{0}>[data-gxrow]:nth-child(even)", "Even", forDesigner, indentLevel);
						if (isGrid)
						{
							WriteStyleRule(writer, ".{0}>thead>tr, .{0}>tfoot>tr", "Title", forDesigner, indentLevel);
						}
						break;
				}
				// These rules key on a data-bkgstyle attribute of the grid element, so the
				// background mode can be chosen per element instead of by the theme setting.
				if (!responsiveStyle)
				{
					if (isGrid)
					{
						// This call uses the overload that takes literal declaration text, not a
						// sub-class, so the transparent header and footer background is fixed.
						WriteStyleRule(writer, $".{Name}[data-bkgstyle='none']>thead>tr, .{Name}[data-bkgstyle='none']>tfoot>tr", "\tbackground-color: transparent;", indentLevel);
					}
					WriteStyleRule(writer, $".{Name}[data-bkgstyle='none']>tbody>tr", "None", forDesigner, indentLevel);
					// The Grid-only header and footer selectors are appended to the same format
					// string, so {0} becomes the name in every part.
					WriteStyleRule(writer, ".{0}[data-bkgstyle='uniform']>tbody>tr:nth-child(odd), .{0}[data-bkgstyle='uniform']>tbody>tr:nth-child(even)" + (isGrid ? ", .{0}[data-bkgstyle='uniform']>thead>tr, .{0}[data-bkgstyle='uniform']>tfoot>tr" : ""), "UniformBkg", forDesigner, indentLevel);
					WriteStyleRule(writer, (isGrid ? ".{0}[data-bkgstyle='header']>tbody>tr:nth-child(odd), .{0}[data-bkgstyle='header']>tbody>tr:nth-child(even), " : "") + ".{0}[data-bkgstyle='report']>tbody>tr:nth-child(odd)", "OddBkg", forDesigner, indentLevel);
					WriteStyleRule(writer, ".{0}[data-bkgstyle='report']>tbody>tr:nth-child(even)", "EvenBkg", forDesigner, indentLevel);
					if (isGrid)
					{
						WriteStyleRule(writer, ".{0}[data-bkgstyle='header']>thead>tr, .{0}[data-bkgstyle='header']>tfoot>tr, .{0}[data-bkgstyle='report']>thead>tr, .{0}[data-bkgstyle='report']>tfoot>tr", "TitleBkg", forDesigner, indentLevel);
					}
				}
			}
			else if (BaseClassName == "Button")
			{
				string buttonStyleRuleContent = GetStyleRuleContent("All", forDesigner, indentLevel);
				if (buttonStyleRuleContent.Length > 0)
				{
					WriteStyleRule(writer, GetStyleRuleName(classReferences), buttonStyleRuleContent, indentLevel);
				}

				string borderStyle = manager.GetPropertyValue<string>("ButtonBorderStyle");
				bool buttonRounded = borderStyle == "rounded";
				// The extra rounded-button markup rules are written only when ButtonBorderStyle is
				// "rounded" and the style is not a responsive variant.
				if (!responsiveStyle && buttonRounded)
				{
					writer.WriteLine(StylesContainerHelper.IgnoreRegionStart);
					WriteIndent(writer, indentLevel);
					// The ".R<Name>" rule carries only the four margins, each written only when
					// set.
					writer.WriteLine(".R" + Name);
					WriteIndent(writer, indentLevel);
					writer.WriteLine("{");
					string propertyValue = GetPropertyValue<string>("margin_bottom");
					if (!string.IsNullOrEmpty(propertyValue))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("margin-bottom: {0};", propertyValue);
					}
					propertyValue = GetPropertyValue<string>("margin_top");
					if (!string.IsNullOrEmpty(propertyValue))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("margin-top: {0};", propertyValue);
					}
					propertyValue = GetPropertyValue<string>("margin_right");
					if (!string.IsNullOrEmpty(propertyValue))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("margin-right: {0};", propertyValue);
					}
					propertyValue = GetPropertyValue<string>("margin_left");
					if (!string.IsNullOrEmpty(propertyValue))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("margin-left: {0};", propertyValue);
					}
					WriteIndent(writer, indentLevel);
					writer.WriteLine("}");
					writer.WriteLine();
					string url;
					Size size;
					// GetImageInfo is true only for an image reference that has a non-external
					// descriptor; the image width then becomes the side padding, so the text
					// clears the end cap.
					if (GetImageInfo("buttonLeft_background_image", out size, out url))
					{
						WriteIndent(writer, indentLevel);
						writer.WriteLine(".R" + Name + " .BtnLeft");
						WriteIndent(writer, indentLevel);
						writer.WriteLine("{");
						if (!string.IsNullOrEmpty(url))
						{
							WriteIndent(writer, indentLevel + 1);
							writer.WriteLine("background-image: {0};", url);
						}
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("padding-left: {0}px;", size.Width);
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("cursor: pointer;");
						WriteIndent(writer, indentLevel);
						writer.WriteLine("}");
						writer.WriteLine();
					}
					if (GetImageInfo("buttonRight_background_image", out size, out url))
					{
						WriteIndent(writer, indentLevel);
						writer.WriteLine(".R" + Name + " .BtnRight");
						WriteIndent(writer, indentLevel);
						writer.WriteLine("{");
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("cursor: pointer;");
						if (!string.IsNullOrEmpty(url))
						{
							WriteIndent(writer, indentLevel + 1);
							writer.WriteLine("background-image: {0};", url);
						}
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("padding-right: {0}px;", size.Width);
						WriteIndent(writer, indentLevel);
						writer.WriteLine("}");
						writer.WriteLine();
					}
					if (GetImageInfo("buttonBackground_background_image", out size, out url))
					{
						WriteIndent(writer, indentLevel);
						writer.WriteLine(".R" + Name + " .BtnBackground");
						WriteIndent(writer, indentLevel);
						writer.WriteLine("{");
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("cursor: pointer;");
						if (!string.IsNullOrEmpty(url))
						{
							WriteIndent(writer, indentLevel + 1);
							writer.WriteLine("background-image: {0};", url);
						}
						WriteIndent(writer, indentLevel);
						writer.WriteLine("}");
						writer.WriteLine();
					}
					// The text part is always written, with zero horizontal padding and the
					// optional height, and it takes the "font" sub-class declarations.
					WriteIndent(writer, indentLevel);
					writer.WriteLine(".R" + Name + " .BtnText");
					WriteIndent(writer, indentLevel);
					writer.WriteLine("{");
					WriteIndent(writer, indentLevel + 1);
					writer.WriteLine("cursor: pointer;");
					WriteIndent(writer, indentLevel + 1);
					writer.WriteLine("padding-left: 0;");
					WriteIndent(writer, indentLevel + 1);
					writer.WriteLine("padding-right: 0;");
					propertyValue = GetPropertyValue<string>("height");
					if (!string.IsNullOrEmpty(propertyValue))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("height: {0};", propertyValue);
					}
					WriteStyleRuleContent(writer, "font", forDesigner, indentLevel);
					WriteIndent(writer, indentLevel);
					writer.WriteLine("}");
					writer.WriteLine();
					writer.WriteLine(StylesContainerHelper.IgnoreRegionEnd);
				}
			}
			else
			{
				// Other base classes use the inherited rule, which the extra rules below add to.
				base.WriteStyleRule(writer, forDesigner, classReferences, indentLevel);
                if (BaseClassName == "TextBlock")
                {
                    WriteBeforeAndAfterRules(writer, classReferences, forDesigner, indentLevel);
                }
                if (BaseClassName == "Image")
                {
                    WriteBeforeAndAfterRules(writer, classReferences, forDesigner, indentLevel);
                    WriteStyleScalableImage(writer, classReferences, forDesigner, indentLevel);
                }
				if (BaseClassName == "NavigationStyle")
				{
					WriteStyleNavigationStyle(writer, classReferences, forDesigner, indentLevel);
				}
			}
		}

        void WriteBeforeAndAfterRules(System.IO.TextWriter writer, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, bool forDesigner, int indentLevel)
        {
            // A pseudo-element rule is written only when its CssContent property is set.
            if (GetPropertyValue<CssContent>("textContentBefore") != null)
            {
                WriteStyleAfterBeforeRule(writer, classReferences, forDesigner, "Before", indentLevel);
            }
            if (GetPropertyValue<CssContent>("textContentAfter") != null)
            {
                WriteStyleAfterBeforeRule(writer, classReferences, forDesigner, "After", indentLevel);
            }
        }

		private void WriteStyleRule(TextWriter writer, string ruleSelector, string ruleContent, int indentLevel)
		{
			// Whitespace-only content writes nothing. The content already carries its own
			// indentation and line breaks from WriteStyleRuleContent.
			if (string.IsNullOrWhiteSpace(ruleContent))
				return;
			WriteIndent(writer, indentLevel);
			writer.WriteLine(ruleSelector);
			WriteIndent(writer, indentLevel);
			writer.WriteLine('{');
			writer.Write(ruleContent);
			WriteIndent(writer, indentLevel);
			writer.WriteLine('}');
			writer.WriteLine();
		}

		private void WriteStyleRule(TextWriter writer, string ruleSelectorFormat, string subClass, bool forDesigner, int indentLevel)
		{
			// {0} in the selector format is replaced with Name; for example, ".{0}Title" with Name
			// "Group1" becomes ".Group1Title".
			WriteStyleRule(writer, string.Format(ruleSelectorFormat, Name), GetStyleRuleContent(subClass, forDesigner, indentLevel), indentLevel);
		}

		private void WriteStyleAfterBeforeRule(TextWriter writer, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, bool forDesigner, string position, int indentLevel)
		{
			// A strict filter keeps declarations that equal their defaults out of this rule.
			string ruleContent = GetStyleRuleContent(position, forDesigner, indentLevel, true);
			if (string.IsNullOrEmpty(ruleContent))
				return;
			WriteIndent(writer, indentLevel);
			// Every selector in the list gets the pseudo-element, for example ":before", including
			// the child and referencing-class selectors.
			writer.WriteLine(GetStyleRuleName(classReferences, ":" + position.ToLower()));
			WriteIndent(writer, indentLevel);
			writer.WriteLine("{");
			writer.Write(ruleContent);
			WriteIndent(writer, indentLevel);
			writer.WriteLine("}");
			writer.WriteLine();
		}

		private void WriteStyleScalableImage(TextWriter writer, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, bool forDesigner, int indentLevel)
		{
			string scaleType = ((PropertyManager)GetPropertyOwner(null)).GetPropertyValue<string>("content_mode");
			// An unset mode and "originalSize" write nothing; any other mode gets a rule on the
			// same selectors limited by a [data-gx-image] attribute.
			if (!string.IsNullOrEmpty(scaleType) && scaleType != "originalSize")
			{
				WriteIndent(writer, indentLevel);
				writer.WriteLine(GetStyleRuleName(classReferences, "[data-gx-image]"));
				WriteScalableImageProperties(writer, indentLevel, scaleType);
				writer.WriteLine();
			}
		}

		internal static void WriteScalableImageProperties(TextWriter writer, int indentLevel, string scaleType)
		{
			WriteIndent(writer, indentLevel);
			writer.WriteLine("{");

			// "responsive" only limits the width. Every other mode shows the image as a
			// background: padding-left 100% with border-box pushes any inline content out of a box
			// that fills its container.
			if (scaleType == "responsive")
			{
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("max-width: 100% !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("height: auto !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("display: block !important;");
			}
			else
			{
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("width: 100% !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("height: 100% !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("padding-left: 100% !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("box-sizing: border-box !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("display: block !important;");
				WriteIndent(writer, indentLevel + 1);
				writer.WriteLine("background-position: 0;");
				// The indent written here is for the first line written by whichever case matches.
				WriteIndent(writer, indentLevel + 1);
				bool setImageScalingProperty = false;
				// Only the four known modes set background-repeat and background-size; those modes
				// also emit the --gx-image-scaling custom property.
				switch (scaleType)
				{
					case "scaleToFill":
						writer.WriteLine("background-repeat: no-repeat !important;");
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("background-size: 100% 100% !important;");
						setImageScalingProperty = true;
						break;
					case "scaleAspectFillKeepingAspect":
						writer.WriteLine("background-repeat: no-repeat !important;");
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("background-size: cover !important;");
						setImageScalingProperty = true;
						break;
					case "scaleToFitKeepingAspect":
						writer.WriteLine("background-repeat: no-repeat !important;");
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("background-size: contain !important;");
						setImageScalingProperty = true;
						break;
					case "tile":
						writer.WriteLine("background-repeat: repeat !important;");
						setImageScalingProperty = true;
						break;
				}
				if (setImageScalingProperty)
					writer.WriteLine("--gx-image-scaling:on;");
			}

			writer.WriteLine("}");
		}

		/// <summary>
		/// Vendor prefixes added for effect properties marked UsePrefix="true"; each one yields a
		/// line such as "-webkit-&lt;property&gt;: &lt;value&gt;;".
		/// </summary>
		private static readonly string[] m_CssPrefixes = new string[]
		{
			"-moz",
			"-ms",
			"-o",
			"-webkit"
		};

		private void WriteStyleNavigationStyle(TextWriter writer, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, bool forDesigner, int indentLevel)
		{
			PropertyManager manager = (PropertyManager)GetPropertyOwner(null);
			string styleMode = manager.GetPropertyValue<string>("ThemeNavStyleMode");
			// An unset or custom navigation mode writes nothing; "idNavStyleModeStatic" picks the
			// static template, and every other mode picks the slide template.
			if (string.IsNullOrEmpty(styleMode) || styleMode == "idNavStyleModeCustom")
				return;
			XmlDocument xmlDocument = ThemesEngineInfo.GetEngineInfoDocument(Part.GeneralInfo.GetEngineInfoResource());
			string templateName;
			if (styleMode == "idNavStyleModeStatic")
				templateName = "StaticNavigationStyleTemplate";
			else
				templateName = "SlideNavigationStyleTemplate";
			// A template missing from the engine info document writes nothing.
			XmlNode template = xmlDocument.DocumentElement.SelectSingleNode(templateName);
			if (template == null)
				return;
			string topHeight = manager.GetPropertyValue<string>("ThemeNavStyleTopTargetHeight");
			string rightWidth = manager.GetPropertyValue<string>("ThemeNavStyleRightTargetWidth");
			string bottomheight = manager.GetPropertyValue<string>("ThemeNavStyleBottomTargetHeight");
			string leftWidth = manager.GetPropertyValue<string>("ThemeNavStyleLeftTargetWidth");
			string topHeightColapsed = manager.GetPropertyValue<string>("ThemeNavStyleTopTargetHeightCollapsed");
			string rightWidthColapsed = manager.GetPropertyValue<string>("ThemeNavStyleRightTargetWidthCollapsed");
			string bottomHeightColapsed = manager.GetPropertyValue<string>("ThemeNavStyleBottomTargetHeightCollapsed");
			string leftWidthColapsed = manager.GetPropertyValue<string>("ThemeNavStyleLeftTargetWidthCollapsed");
			writer.WriteLine(StylesContainerHelper.IgnoreRegionStart);
			// The template is a format string filled once per selector. {0} is the selector and
			// {1} to {8} are top, top collapsed, right, right collapsed, bottom, bottom collapsed,
			// left and left collapsed; this is not the order in which the variables are declared.
			foreach (string className in GetStyleRuleName(classReferences).Split(','))
				writer.WriteLine(string.Format(template.InnerText, className, topHeight, topHeightColapsed, rightWidth, rightWidthColapsed, bottomheight, bottomHeightColapsed, leftWidth, leftWidthColapsed));
			writer.WriteLine(StylesContainerHelper.IgnoreRegionEnd);
		}

		internal void WriteFormStyleRule(TextWriter writer, bool forDesigner, int indentLevel)
		{
			PropertyManager manager = (PropertyManager)this.GetPropertyOwner(null);
			// Only the main style writes effect rules; rule-specific variants, which have a
			// RuleId, do not.
			if (string.IsNullOrEmpty(RuleId))
			{
				string effectIn = GetFormFxPropertyValue(manager, "enter_effect");
				string effectOut = GetFormFxPropertyValue(manager, "close_effect");
				bool formFxStyleWritten = false;
				// The shared placeholder, base, duration and transitioning rules, and the ignore
				// region around them, are written only when an enter or close effect is set. A
				// missing property definition yields "", and "" counts as an effect here.
				if (effectIn != "gx_none" || effectOut != "gx_none")
				{
					WriteIndent(writer, indentLevel);
					writer.WriteLine(StylesContainerHelper.IgnoreRegionStart);
					formFxStyleWritten = true;
					WriteFormPlaceholderStyleRule(writer, indentLevel);
					WriteFormBaseFxStyleRule(writer, indentLevel);
					WriteFormFxDurationStyleRule(writer, indentLevel);
					WriteFormTransitioningFxStyleRule(writer, indentLevel);
				}
				// These are still called when both effects are "gx_none"; they then write only if
				// the engine info defines an effect with that name and direction. They come after
				// the shared rules, so they win in the cascade at equal specificity.
				WriteFormFxStyleRule(writer, effectIn, "entering", indentLevel);
				WriteFormFxStyleRule(writer, effectOut, "leaving", indentLevel);
				if (formFxStyleWritten)
				{
					WriteIndent(writer, indentLevel);
					writer.WriteLine(StylesContainerHelper.IgnoreRegionEnd);
				}
			}
		}

		private void WriteFormPlaceholderStyleRule(TextWriter writer, int indentLevel)
		{
			string baseSelector = $"div.{CONTENT_PLACEHOLDER_CLASS}, div.{WEBCOMPONENT_CLASS}";

			// The effect argument "placeholder" selects a direction-independent engine entry; the
			// empty direction makes the parameters come from the close_* properties.
			WriteFormFxStyleRule(writer, baseSelector, "placeholder", "", indentLevel);
		}

		private void WriteFormBaseFxStyleRule(TextWriter writer, int indentLevel)
		{
			string baseSelector = $"div.{CONTENT_PLACEHOLDER_CLASS} > div.{CONTENT_PLACEHOLDER_BODY_CLASS}.{Name}-fx, div.{WEBCOMPONENT_CLASS} > div.{WEBCOMPONENT_BODY_CLASS}.{Name}-fx, body.{Name}-fx";

			WriteFormFxStyleRule(writer, baseSelector, "base", "", indentLevel);
		}

		private void WriteFormFxDurationStyleRule(TextWriter writer, int indentLevel)
		{
			// The duration entry is the same for both directions, but passing "entering" or
			// "leaving" makes its placeholders take the enter_* or close_* values.
			string baseSelector = $"div.{CONTENT_PLACEHOLDER_CLASS} > div.{CONTENT_PLACEHOLDER_BODY_CLASS}.{Name}-fx.{ENTER_FX_DURATION_CLASS}, div.{WEBCOMPONENT_CLASS} > div.{WEBCOMPONENT_BODY_CLASS}.{Name}-fx.{ENTER_FX_DURATION_CLASS}, body.{Name}-fx.{ENTER_FX_DURATION_CLASS}";

			WriteFormFxStyleRule(writer, baseSelector, "duration", "entering", indentLevel);

			baseSelector = $"div.{CONTENT_PLACEHOLDER_CLASS} > div.{CONTENT_PLACEHOLDER_BODY_CLASS}.{Name}-fx.{LEAVE_FX_DURATION_CLASS}, div.{WEBCOMPONENT_CLASS} > div.{WEBCOMPONENT_BODY_CLASS}.{Name}-fx.{LEAVE_FX_DURATION_CLASS}, body.{Name}-fx.{LEAVE_FX_DURATION_CLASS}";

			WriteFormFxStyleRule(writer, baseSelector, "duration", "leaving", indentLevel);
		}

		private void WriteFormTransitioningFxStyleRule(TextWriter writer, int indentLevel)
		{
			string baseSelector = $"div.{CONTENT_PLACEHOLDER_CLASS}.transitioning, div.{WEBCOMPONENT_CLASS}.transitioning";

			WriteFormFxStyleRule(writer, baseSelector, "transitioning", "", indentLevel);
		}

		private string GetFormFxPropertyValue(PropertyManager propertyManager, string propName)
		{
			PropDefinition propDefinition = propertyManager.GetPropertyDefinition(propName);
			Type targetType = typeof(string);
			// A property the manager does not define becomes an empty string, not an error.
			if (propDefinition == null)
			{
				return "";
			}
			TypeDescriptorContext context = new TypeDescriptorContext(GetPropertyDescriptor(propDefinition.Name), propertyManager);
			// The current value is converted by the property's own converter with the invariant
			// culture, so the result is the converter's text form, not the raw object.
			return propDefinition.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, GetPropertyValue(propDefinition.Name), targetType).ToString();
		}

		private void WriteFormFxStyleRule(TextWriter writer, string effect, string direction, int indentLevel)
		{
			// For example, Name "Form1" and direction "entering" give the selector
			// ".Form1-fx.entering".
			WriteFormFxStyleRule(writer, "." + Name + "-fx." + direction, effect, direction, indentLevel);
		}

		private void WriteFormFxStyleRule(TextWriter writer, string selector, string effect, string direction, int indentLevel)
		{
			string formFxStyleRuleContent = GetFormFxStyleRuleContent(effect, direction, indentLevel);
			// Nothing is written when the engine defines no matching effect or the effect has no
			// properties.
			if (!string.IsNullOrEmpty(formFxStyleRuleContent))
			{
				WriteIndent(writer, indentLevel);
				writer.WriteLine(selector);
				WriteIndent(writer, indentLevel);
				writer.WriteLine("{");
				writer.Write(formFxStyleRuleContent);
				WriteIndent(writer, indentLevel);
				writer.WriteLine("}");
				writer.WriteLine();
			}
		}

		private string GetFormFxStyleRuleContent(string effect, string direction, int indentLevel)
		{
			StringBuilder builder = new StringBuilder();
			XmlDocument xmlDocument = ThemesEngineInfo.GetEngineInfoDocument(this.Part.GeneralInfo.GetEngineInfoResource());
			Dictionary<string, string> formFxStyleRuleParameters = GetFormFxStyleRuleParameters(direction);
			string effectXpath;
			// Named effects are looked up by name and direction; the four structural entries are
			// looked up by name alone.
			if (effect != "base" && effect != "transitioning" && effect != "placeholder" && effect != "duration")
				effectXpath = $"FormLoadingEffects/Effect[@Name='{effect}' and @Direction='{direction}']";
			else
				effectXpath = $"FormLoadingEffects/Effect[@Name='{effect}']";
			XmlNode effectNode = xmlDocument.DocumentElement.SelectSingleNode(effectXpath);
			if (effectNode != null)
			{
				XmlNodeList effectPropertyNodes = effectNode.SelectNodes("Property");
				foreach (XmlNode propertyNode in effectPropertyNodes)
				{
					WriteIndent(builder, indentLevel + 1);
					// Each Property node names the CSS property in its HTML_ID_TYPE attribute and
					// holds the value text, with placeholders, in a Value child.
					builder.AppendLine(GetFormFxStyleRuleProperty("", propertyNode.Attributes[HTML_ID_TYPE].Value, propertyNode.SelectSingleNode("Value").InnerText, formFxStyleRuleParameters, indentLevel));
					if (propertyNode.Attributes["UsePrefix"] != null && propertyNode.Attributes["UsePrefix"].Value == "true")
					{
						foreach (string value in m_CssPrefixes)
						{
							WriteIndent(builder, indentLevel + 1);
							builder.AppendLine(GetFormFxStyleRuleProperty(value, propertyNode.Attributes[HTML_ID_TYPE].Value, propertyNode.SelectSingleNode("Value").InnerText, formFxStyleRuleParameters, indentLevel));
						}
					}
				}
			}
			return builder.ToString();
		}

		private static string GetFormFxStyleRuleProperty(string prefix, string property, string value, Dictionary<string, string> parameters, int indentLevel)
		{
			// For example, prefix "-webkit", property "transition", value "opacity
			// {effect_duration}" and effect_duration "0.5s" give "-webkit-transition: opacity
			// 0.5s;". Placeholders that are not in the dictionary stay as they are.
			string propertyFormat = prefix == "" ? "{0}: {1};" : "{2}-{0}: {1};";
			string parameterValue = value;
			foreach (KeyValuePair<string, string> parameter in parameters)
			{
				parameterValue = parameterValue.Replace("{" + parameter.Key + "}", parameter.Value);
			}
			return string.Format(propertyFormat, property, parameterValue, prefix);
		}

		private Dictionary<string, string> GetFormFxStyleRuleParameters(string direction)
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			PropertyManager manager = (PropertyManager)GetPropertyOwner(null);
			string propName, propName2, opacityPropName;
			// Any direction other than "entering", including the empty one, reads the close_*
			// properties.
			if (direction == "entering")
			{
				propName = "enter_effect_length";
				propName2 = "enter_effect_duration";
				opacityPropName = "enter_effect_opacity";
			}
			else
			{
				propName = "close_effect_length";
				propName2 = "close_effect_duration";
				opacityPropName = "close_effect_opacity";
			}

			parameters["effect_length"] = GetFormFxPropertyValue(manager, propName);
			parameters["effect_duration"] = GetFormFxPropertyValue(manager, propName2);
			parameters["effect_opacity"] = GetFormFxPropertyValue(manager, opacityPropName);
			return parameters;
		}

		private bool GetImageInfo(string propName, out Size size, out string url)
		{
			// The outputs are reset first, so a false return leaves an empty url and Size.Empty.
			url = string.Empty;
			size = Size.Empty;
			PropertyManager manager = (PropertyManager)GetPropertyOwner(null);
			LocalizableImageReference imageReference = manager.GetPropertyValue(propName) as LocalizableImageReference;
			if (imageReference == null || imageReference.IsNoneRef)
			{
				return false;
			}
			TypeDescriptorContext context = new TypeDescriptorContext(GetPropertyDescriptor(propName), manager);
			// The reference is resolved to the Image entity in the model, and then to the
			// descriptor that applies to this part's KB object.
			Image imageToScaleIn = Image.Get(PropertyContextHelper.GetModel(context), imageReference.EntityKey.Id);
			ImageItemDescriptor imageItemDescriptor = imageToScaleIn.GetDescriptorImageFor(Part.KBObject);
			if (imageItemDescriptor != null)
			{
				// The url is the converter's CssString form of the reference, set whenever a
				// descriptor exists.
				object obj = manager.GetPropertyDefinition(propName).PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, imageReference, typeof(CssString));
				if (obj != null)
				{
					url = obj.ToString();
				}
				// External images leave the size empty and return false, even though the url may
				// already be set.
				if (!imageItemDescriptor.IsExternal)
				{
					size = imageItemDescriptor.Size;
					return true;
				}
			}
			return false;
		}

		private string GetStyleRuleContent(string subClass, bool forDesigner, int indentLevel, bool strictFilter = false)
		{
			StringBuilder sb = new StringBuilder();
			// Declarations are buffered so that callers can check for empty content before they
			// write a selector and braces.
			using (TextWriter writer = new StringWriter(sb))
			{
				WriteStyleRuleContent(writer, subClass, forDesigner, indentLevel, strictFilter);
			}
			return sb.ToString();
		}

		private void WriteStyleRuleContent(TextWriter writer, string subClass, bool forDesigner, int indentLevel, bool strictFilter = false)
		{
			PropertyManager manager = (PropertyManager)GetPropertyOwner(null);

			foreach (PropDefinition propDefinition in manager.GetPropertiesDefinitions())
			{
				string cssClassName;
				// Only properties flagged SendToCss are written; the flag value names the
				// sub-class the property belongs to, and an empty value means it applies to every
				// sub-class.
				if (!propDefinition.HasFlag("SendToCss", out cssClassName))
					continue;

				string propName = GetPropertyName(propDefinition).Replace('_', '-');

				if (cssClassName != "")
				{
					if (!ThemeStyle.Apply(cssClassName, subClass))
						continue;
					// For a named sub-class other than "all", the first dash-separated segment is
					// removed: "title_font_size" becomes "title-font-size" and then "font-size".
					if (!StringComparer.InvariantCultureIgnoreCase.Equals(cssClassName, "all"))
						propName = propName.Substring(propName.IndexOf('-') + 1);
				}

				Type targetType = typeof(string);
				// The designer form of the value is preferred when it is asked for and available,
				// then CssString, then plain string.
				if (forDesigner && propDefinition.PropertyConverter.CanConvertTo(typeof(CssStringDesigner)))
				{
					targetType = typeof(CssStringDesigner);
				}
				else if (propDefinition.PropertyConverter.CanConvertTo(typeof(CssString)))
				{
					targetType = typeof(CssString);
				}

				var context = new TypeDescriptorContext(GetPropertyDescriptor(propDefinition.Name), manager);
				// The three button-cap image properties first add explicit height and width (or a
				// transparent background) taken from the image, but only when GetImageInfo finds
				// an internal image.
				if ((subClass == "Left" && propDefinition.Name == "buttonLeft_background_image")
					|| (subClass == "Right" && propDefinition.Name == "buttonRight_background_image")
					|| (subClass == "Background" && propDefinition.Name == "buttonBackground_background_image"))
				{
					Size size;
					string url;
					if (GetImageInfo(propDefinition.Name, out size, out url))
					{
						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("height: {0}px;", size.Height);
						WriteIndent(writer, indentLevel + 1);
						if (subClass == "Background")
						{
							writer.WriteLine("background-color: Transparent;");
						}
						else
						{
							writer.WriteLine("width: {0}px;", size.Width);
						}
					}
				}
				object value = GetPropertyCssValue(context, propDefinition, targetType);

				var parentStyle = Parent;
                if (value != null && value.ToString().Trim().Length > 0)
				{
					object defaultValue = propDefinition.PropertyConverter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, propDefinition.GetDefaultValue(manager), targetType);
					// A non-blank value is written when any of these holds: the call is for a
					// specific sub-class without strict filtering, the style has no parent, no
					// default exists, the value differs from the default, or the property is
					// flagged SendDefaultToCss. This keeps derived styles from repeating values
					// that equal the default.
					if ((!string.IsNullOrEmpty(subClass) && subClass != "All" && !strictFilter) || parentStyle == null || defaultValue == null || value.ToString() != defaultValue.ToString() || propDefinition.HasFlag("SendDefaultToCss"))
					{
						if (propDefinition.Name == "customCssProperties")
						{
							// Free-form CSS is split on semicolons, and each piece is written as
							// its own declaration.
							foreach (string cssProperty in SplitSemicolonSeparatedValue(value.ToString()))
							{
								WriteIndent(writer, indentLevel + 1);
								writer.WriteLine("{0};", cssProperty.Trim());
							}
							continue;
						}

						WriteIndent(writer, indentLevel + 1);
						writer.WriteLine("{0}: {1};", propName, value);
					}
				}
			}
		}

		string IDescriptive.Type
		{
			// The type label comes from the localized message resources.
			get { return Messages.GxClassThemeStyleDescriptiveType; }
		}

		string IDescriptive.Description
		{
			get { return Name; }
		}

		bool IDescriptive.IsReadOnly
		{
			// The style is read-only whenever the KB object that owns its part is read-only.
			get { return Part.KBObject.IsReadOnly; }
		}
	}
}
