/*
 * Reads theme XML into theme parts. ReadStyles fills a ThemeStylesPart with predefined types,
 * styles, transformations and responsive rules, and ReadFonts fills a ThemeFontsPart with fonts.
 * Before styles are read, PerformNeededConversions sets the part's schema version from the XML
 * and, for any version other than 3, reads from an in-memory copy; schema 1 web themes also get
 * their class names rewritten in that copy. Below version 3, styles and transformations are built
 * as new objects and merged by the Put overloads, which replace entries with a matching key. From
 * version 3 on, referenceable entries are matched to existing theme class or transformation
 * entities by Guid, then by name, and only their properties are applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.KMW
{
	public class Theme
	{
		private const string TAG_KMW_SCHEMA_VERSION = "KmwSchemaVersion";
		private const string DASHBOARD_OPTION = "DashboardOption";
        private const string MENU = "Menu";
        private const string MENU_ITEM = "MenuItem";
        private static string DASHBOARD = "Dashboard";

        /// <summary>
        /// Maps old top-level predefined class names to new ones: Dashboard becomes Menu and
        /// DashboardOption becomes MenuItem. Only ConvertFromSchemaVersion1To2 uses it, and only
        /// for classes directly under the root Styles element.
        /// </summary>
        private static Dictionary<string, string> m_RenamedPredefinedClasses = new Dictionary<string, string>()
        {
            { DASHBOARD, MENU },
            { DASHBOARD_OPTION, MENU_ITEM }
        };

		/// <summary>
		/// The handler is given the model and the Guid of a style entry whose theme class can't be
		/// found; if it yields a key for an existing class, parsing starts over so the new class is
		/// picked up. The part is left at schema version 3 and marked dirty.
		/// </summary>
		internal static void ReadStyles(ThemeStylesPart part, XPathNavigator nav, ImportOptions options, OutputMessages output, Func<KBModel, Guid, EntityKey> missingThemeClassHandler = null)
		{
			part.InitializeStyles(false);

			// May replace nav with a navigator over a converted copy, and sets
			// part.KmwSchemaVersion, which every version check below reads.
			nav = PerformNeededConversions(part, nav);

			// Predefined types are read before the styles; ReadStyle also handles a
			// PredefinedTypes element found among the styles.
			XPathNavigator predefinedTypes = nav.SelectSingleNode("PredefinedTypes");
			if (predefinedTypes != null)
			{
				ReadPredefinedTypes(part, predefinedTypes);
			}

			// Styles
			XPathNavigator parentNav = nav.CreateNavigator();
			if (parentNav.MoveToChild("Styles", "") && parentNav.MoveToFirstChild())
			{
				bool newClassCreated = false;
				do
				{
					if (parentNav.NodeType != XPathNodeType.Whitespace)
					{
						// Version 1 and 2 documents, and elements whose names aren't
						// referenceable, build a new ThemeStyle merged into part.Styles; other
						// elements only carry properties for an already existing theme class.
						if (part.KmwSchemaVersion < (int)ThemeStylesPart.KmwSchemaVersionEnum.Version3 || !ThemeStyle.IsReferenceable(parentNav.Name))
						{
							ReadStyle(part, null, part.Styles, null, parentNav.GetAttribute("Name", ""), parentNav.CreateNavigator(), options, output);
						}
						else
						{
							ReadReferenceableStyleProperties(part, parentNav.CreateNavigator(), options, output, missingThemeClassHandler, out newClassCreated);
						}
					}
				}
				while (!newClassCreated && parentNav.MoveToNext());
				
				// The restart re-runs initialization and conversion on the same navigator and
				// returns at once, so transformations and rules are not read twice.
				if (newClassCreated) //New technical class is created, and linked to the theme, restart parsing from beginning.
				{
					ReadStyles(part, nav, options, output, missingThemeClassHandler);
					return;
				}
			}

			// Transformations
			parentNav = nav.CreateNavigator();
			if (parentNav.MoveToChild("Transformations", "") && parentNav.MoveToFirstChild())
			{
				do
				{
					if (parentNav.NodeType != XPathNodeType.Whitespace)
					{
						// Old schemas create transformations from scratch; from version 3 the XML
						// only updates a ThemeTransform the part already holds for the entity.
						if (part.KmwSchemaVersion < (int)ThemeStylesPart.KmwSchemaVersionEnum.Version3)
						{
							ReadTransformation(part, parentNav.GetAttribute("Name", ""), parentNav.CreateNavigator(), options, output);
						}
						else
						{
							ReadReferenceableTransformationProperties(part, parentNav, output);
						}
					}
				}
				while (parentNav.MoveToNext());
			}			

			// Responsive Rules
			parentNav = nav.CreateNavigator();
			if (parentNav.MoveToChild("ResponsiveRules", "") && parentNav.MoveToFirstChild())
			{
				do
				{
					if (parentNav.NodeType != XPathNodeType.Whitespace)
					{
						// Responsive rules are read for every schema version and merged by RuleId,
						// so a repeated RuleId keeps only the last one read.
						ReadResponsiveRule(part, parentNav.CreateNavigator());
					}
				}
				while (parentNav.MoveToNext());
			}

			if (part.KmwSchemaVersion < (int)ThemeStylesPart.KmwSchemaVersionEnum.Version3)
			{
				//In case if we are importing an old theme, the older method of saving styles must remain in order for the conversions in place to execute succesfully.
				//Side effect of this is that after saving the Theme part, styles are still saved to the old XML element.
				ThemeEntitiesHelper.SetConvertingTheme(part, true);
			}			

			// Set after reading so the older-version branches above apply only to this import; the
			// part is then saved in the version 3 format.
			part.KmwSchemaVersion = (int)ThemeStylesPart.KmwSchemaVersionEnum.Version3;
			part.Dirty = true;
		}

		/// <summary>
		/// Finds the theme class for a version 3 style entry, builds a fresh style of the same
		/// internal type, fills it from the XML and swaps it in for the part's existing style in
		/// the tree and in ThemeStylesByEntityId. A missing or malformed Guid attribute makes the
		/// Guid constructor throw. Unknown classes or classes without a style in the part only add
		/// a warning when output is given.
		/// </summary>
		private static void ReadReferenceableStyleProperties(ThemeStylesPart part, XPathNavigator nav, ImportOptions options, OutputMessages output, Func<KBModel, Guid, EntityKey> missingThemeClassHandler, out bool newClassCreated)
		{
			newClassCreated = false;
			string guidStr = nav.GetAttribute("Guid", "");
			Guid guid = new Guid(guidStr);

			// Expected that style changed names, find theme class with the new name:
			KBModel model = part.Model;
			// Lookup by Guid comes first; the Name attribute is the fallback when the Guid is not
			// found in the model.
			ThemeClass tc = ThemeClass.Get(model, guid) ?? ThemeClass.Get(model, nav.GetAttribute("Name", ""));
			if (tc == null && missingThemeClassHandler != null)
			{
				// Last chance to find the theme class: if theme class was added by import xml, then find it and use it:
				EntityKey entityKey = missingThemeClassHandler(model, guid);
				if (entityKey != null)
				{
					tc = ThemeClass.Get(model, entityKey.Id);
					// Returns as soon as the handler supplies a class, without reading anything;
					// ReadStyles sees the flag and reparses everything.
					newClassCreated = tc != null;
					if (newClassCreated)
					{
						return;
					}
				}
			}

			if (tc != null)
			{
				ThemeStyle ts;
				if (part.ThemeStylesByEntityId.TryGetValue(tc.Id, out ts))
				{
					ThemeStyle tsvalue = null;
					try
					{
						// A new object of the same internal type, parent and base class name
						// receives the XML values instead of the existing style.
						tsvalue = ThemeStyle.GetFromInternalType(ts.GetInternalType(), part, ts.Parent, ts.BaseClassName);
					}
					catch (Exception ex)
					{
						// If the entry has no text content at all, the failure is only logged and
						// the class is skipped; otherwise the exception is rethrown.
						XmlDocument classXmlDocument = new XmlDocument();
						classXmlDocument.Load(nav.ReadSubtree());
						if (string.IsNullOrEmpty(classXmlDocument.InnerText))
						{
							ExceptionManager.LogException(ex);
							return;
						}

						throw;
					}

					ReadStyleProperties(part, tsvalue, nav.CreateNavigator(), options, output);
					tsvalue.Entity = tc;

					// Move styles to new theme style object
					foreach (ThemeStyle childts in ts.Styles)
					{
						childts.Parent = tsvalue;
						tsvalue.Styles.Add(childts);
					}

					ThemeStyle parent = ts.Parent;
					if (parent != null)
					{
						// Removal followed by Add places the replacement at the end of its
						// collection, not at the old position.
						parent.Styles.Remove(ts);
						parent.Styles.Add(tsvalue);
						tsvalue.Parent = parent;
					}
					else
					{
						part.Styles.Remove(ts);
						part.Styles.Add(tsvalue);
					}

					part.ThemeStylesByEntityId[tc.Id] = tsvalue;
					// Runs after Entity is set because ReadResponsiveStyles copies the style's
					// Entity onto each responsive style.
					ReadResponsiveStyles(part, tsvalue, nav.CreateNavigator(), options, output);
				}
				else if (output != null)
				{
					output.Add(new OutputError(Resources.Messages.FormatCouldNotLoadPropertiesForThemeClass(nav.GetAttribute("Name", "")), MessageLevel.Warning));
				}
			}
			else if (output != null)
			{
				output.Add(new OutputError(Resources.Messages.FormatThemeClassDoesNotExist(nav.GetAttribute("Name", "")), MessageLevel.Warning));
			}
		}

		/// <summary>
		/// Each child of ResponsiveStyles is read as a style with the owner as parent and the
		/// owner's BaseClassName, and merged into ResponsiveStyles by type, name and
		/// ResponsiveRuleId. This moves nav, so callers pass a copy.
		/// </summary>
		private static void ReadResponsiveStyles(ThemeStylesPart part, ThemeStyle style, XPathNavigator nav, ImportOptions options, OutputMessages output)
		{
			if (nav.MoveToChild("ResponsiveStyles", "") && nav.MoveToFirstChild())
			{
				do
				{
					ReadStyle(part, style, style.ResponsiveStyles, null, style.BaseClassName, nav.CreateNavigator(), options, output);
				}
				while (nav.MoveToNext());
			}

			// Runs even when no ResponsiveStyles element exists, so responsive styles already on
			// the style also get its Entity.
			foreach (ThemeStyle responsiveStyle in style.ResponsiveStyles)
			{
				responsiveStyle.Entity = style.Entity;
			}
		}
		
		/// <summary>
		/// Version 3 transformation entries: the entity is found by Guid, then by name, and the XML
		/// is deserialized into the part's existing ThemeTransform before its properties are
		/// refreshed from the entity. A missing or malformed Guid attribute throws.
		/// </summary>
		private static void ReadReferenceableTransformationProperties(ThemeStylesPart part, XPathNavigator nav, OutputMessages output)
		{
			string guidStr = nav.GetAttribute("Guid", "");
			Guid guid = new Guid(guidStr);

			ThemeTransformation tt = ThemeTransformation.Get(part.Model, guid) ?? ThemeTransformation.Get(part.Model, nav.GetAttribute("Name", ""));
			if (tt != null)
			{
				ThemeTransform ttValue;
				if (part.ThemeTransformsByEntityId.TryGetValue(tt.Id, out ttValue))
				{
					ttValue.DeserializeFromXml<KMString>(nav);
					ttValue.UpdatePropertiesFromEntity();					
				}
				else if (output != null)
				{
					output.Add(new OutputError(Resources.Messages.FormatCouldNotLoadPropertiesForThemeTransformation(nav.GetAttribute("Name", "")), MessageLevel.Warning));
				}
			}
			else if (output != null)
			{
				output.Add(new OutputError(Resources.Messages.FormatThemeTransformationDoesNotExist(nav.GetAttribute("Name", "")), MessageLevel.Warning));
			}
		}

		private static void ReadResponsiveRule(ThemeStylesPart part, XPathNavigator nav)
		{
			ThemeResponsiveRule rule = new ThemeResponsiveRule(part);
			rule.DeserializeFromXml<KMString>(nav);
			Put(part.ResponsiveRules, rule);
		}

		/// <summary>
		/// Builds a transformation from older-schema XML. If the part is not in Update mode and the
		/// import asks to update themes, the transformation is kept only when a ThemeTransformation
		/// with the same name exists, and it is linked to it; otherwise it is dropped.
		/// </summary>
		private static void ReadTransformation(ThemeStylesPart part, string name, XPathNavigator xPathNavigator, ImportOptions options, OutputMessages output)
		{
			ThemeTransform transform = new ThemeTransform(part);
			transform.DeserializeFromXml<KMString>(xPathNavigator);
			transform.Name = name;
			if (part.Mode != Jalnora.Common.Mode.Update && options.ThemeImportBehavior == ImportOptions.ThemeOptions.Update)
			{
				ThemeTransformation tt = ThemeTransformation.Get(part.Model, transform.Name);
				if (tt != null)
				{
					transform.Entity = tt;
				}
				else
				{
					return;
				}
			}
			Put(part.Transforms, transform);
		}
		
		/// <summary>
		/// Read the style from the xml
		/// </summary>
		public static ThemeStyle ReadStyle(ThemeStylesPart part, ThemeStyle parent, XPathNavigator nav, string styleType, string baseClassName, ImportOptions options, OutputMessages output)
		{
			// When no base class name is given, the element's own Name attribute is used. The
			// style is returned without being added to any collection.
			return ReadStyle(part, parent, styleType, string.IsNullOrEmpty(baseClassName) ? nav.GetAttribute("Name", "") : baseClassName, nav, options, output);
		}
		
		/// <summary>
		/// Reads one style element and merges it into the given collection; a null result from a
		/// failed read is ignored by Put.
		/// </summary>
		private static void ReadStyle(ThemeStylesPart part, ThemeStyle parent, ThemeStyleCollection styles, string styleType, string baseClassName, XPathNavigator nav, ImportOptions options, OutputMessages output)
		{
			if (nav.Name == "PredefinedTypes")
			{
				// Done before, but if PredefinedTypes appears in middle of Styles sequence, then handle it here.
				ReadPredefinedTypes(part, nav);
				return;
			}
			ThemeStyle ts = ReadStyle(part, parent, styleType, baseClassName, nav, options, output);
			Put(styles, ts);
		}

		/// <summary>
		/// The style type is styleType when given, else the element name. Name, description,
		/// properties and responsive styles are read first, then each nested Styles child is read
		/// recursively with the same styleType and base class name and merged into ts.Styles.
		/// </summary>
		private static ThemeStyle ReadStyle(ThemeStylesPart part, ThemeStyle parent, string styleType, string baseClassName, XPathNavigator nav, ImportOptions options, OutputMessages output)
		{
			string name = nav.GetAttribute("Name", "");
			ThemeStyle ts;
			try
			{
				ts = ThemeStyle.GetFromInternalType(string.IsNullOrEmpty(styleType) ? nav.Name : styleType, part, parent, baseClassName);
			}
			catch (Exception ex)
			{
				XmlDocument classXmlDocument = new XmlDocument();
				classXmlDocument.Load(nav.ReadSubtree());
				// On a failed type lookup, an element with no text content is logged and skipped
				// by returning null; otherwise the exception is rethrown.
				if (string.IsNullOrEmpty(classXmlDocument.InnerText))
				{
					ExceptionManager.LogException(ex);
					return null;
				}

				throw;
			}

			ts.Name = name;
            
            string description = nav.GetAttribute("Description", "");
            // An empty or missing Description leaves the style's current description in place.
            if (!string.IsNullOrEmpty(description))
            {
                ts.Description = description;
            }

			ReadStyleProperties(part, ts, nav.CreateNavigator(), options, output);
			ReadResponsiveStyles(part, ts, nav.CreateNavigator(), options, output);
			// Properties and responsive styles were read from copies, so moving nav into Styles
			// here does not disturb them.
			if (nav.MoveToChild("Styles", "") && nav.MoveToFirstChild())
			{
				do
				{
					if (nav.NodeType != XPathNodeType.Whitespace)
					{
						ReadStyle(part, ts, ts.Styles, styleType, baseClassName, nav.CreateNavigator(), options, output);
					}
				}
				while (nav.MoveToNext());
			}

			return ts;
		}

		/// <summary>
		/// Each child of Properties is mapped to a property name for the current engine and
		/// converted with that property's converter using invariant culture. Unknown names are
		/// skipped, with a warning only when options ask for property errors and the name is not
		/// empty.
		/// </summary>
		private static void ReadStyleProperties(ThemeStylesPart part, ThemeStyle style, XPathNavigator propNav, ImportOptions options, OutputMessages output)
		{
			PropertyManager psm = (PropertyManager)style.GetPropertyOwner(null);
			if (psm != null && propNav.MoveToChild("Properties", "") && propNav.MoveToFirstChild())
			{
				do
				{
					// Checkforpropchanges
					string name = ThemeStylesPartHelper.AnalizePropertyName(part.GeneralInfo.GetEngineInfoResource(), propNav.Name);
					string value = GetPropertyValue(propNav);

					PropDefinition definition = psm.GetPropertyDefinition(name);
					if (definition != null)
					{
						var context = new TypeDescriptorContext(psm.GetPropertyDescriptor(name), psm.PropertiesObject);
						object changedValue = value;
						// Converters that accept KMString get the text wrapped; others get the raw
						// string.
						if (definition.PropertyConverter.CanConvertFrom(typeof(KMString)))
						{
							changedValue = new KMString(value);
						}

						object pValue = definition.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, changedValue);
						// If an image property's text doesn't convert, it is resolved through
						// ReadImageReference as a Guid-prefixed name, "(none)" or a URL.
						if (definition.PropertyType == typeof(LocalizableImageReference) && pValue == null && !string.IsNullOrEmpty(value))
						{
							pValue = ReadImageReference(part.Model, value);
						}
						style.SetPropertyValue(name, pValue);
					}
					else if (options != null && options.ShowPropertiesErrors && name != string.Empty)
					{
						output.Add(new OutputError(Jalnora.Common.Properties.Resources.Messages.FormatInvalidPropertyName(name), MessageLevel.Warning));
					}
				}
				while (propNav.MoveToNext());
			}
		}
		
		/// <summary>
		/// A null node value stays null; any other value is passed through StringCache.Get.
		/// </summary>
		private static string GetPropertyValue(XPathNavigator propNav)
		{
			string value = propNav.Value;
			if (value == null)
			{
				return null;
			}

			return StringCache.Get(value);
		}

		/// <summary>
		/// Each Type element gives a style type from its ID attribute and a class reference list
		/// from its Default text. The list is stored only when both are non-empty and no reference
		/// points to a missing entity. After Default is read the navigator sits on it, so
		/// MoveToParent returns to the Type before MoveToNext goes to the next sibling.
		/// </summary>
		private static void ReadPredefinedTypes(ThemeStylesPart part, XPathNavigator nav)
		{
			if (nav.MoveToChild("Type", ""))
			{
				var context = new TypeDescriptorContext(null, part);
				var sublistConverter = TypeDescriptor.GetConverter(typeof(ThemeClassReferenceList));
				do
				{
					string styleType = nav.GetAttribute("ID", "");
					string predefinedStyle = string.Empty;

					if (nav.MoveToChild("Default", ""))
					{
						predefinedStyle = nav.Value;
					}

					if (!string.IsNullOrEmpty(styleType) && !string.IsNullOrEmpty(predefinedStyle))
					{
						ThemeClassReferenceList list = sublistConverter.ConvertFrom(context, CultureInfo.InvariantCulture, new KMString(predefinedStyle)) as ThemeClassReferenceList;
						if (list != null &&
							!list.Any(r => r.IsMissingEntity))
						{
							part.PredefinedStyles.Add(styleType, list);
						}
					}
				}
				while (nav.MoveToParent() && nav.MoveToNext());
			}
		}

		/// <summary>
		/// A Guid-prefixed value names an image: an existing image with that name is used,
		/// otherwise an empty localizable image with that name is created. "(none)" gives no image.
		/// Any other value is treated as a URL, and no reference is returned if creating the image
		/// yields no key.
		/// </summary>
		private static LocalizableImageReference ReadImageReference(KBModel model, string propertyValue)
		{
			string name;
			Guid guid;
			if (Jalnora.Common.Helpers.Strings.GuidString.TryParseGuidPrefix(propertyValue, out guid, out name))
			{
				Image i = Image.Get(model, new QualifiedName(ObjClass.Image, name));
				return new LocalizableImageReference(i != null ? i.Key : LocalizableImages.CreateEmpty(model, name).Key);
			}
			if (propertyValue == "(none)")
			{
				return null;	//Means No image
			}

			string url = GetUrl(propertyValue);
			EntityKey key = LocalizableImages.Create(model, url);
			if (key == null)
			{
				return null;
			}
			return new LocalizableImageReference(key);
		}

		/// <summary>
		/// Takes the text between the first '(' and the first ')'. For example, "url(a.png)" has
		/// '(' at 3 and ')' at 9, so Substring(4, 5) gives "a.png". A value without both
		/// parentheses is returned unchanged.
		/// </summary>
		private static string GetUrl(string propertyValue)
		{
			if (propertyValue.Contains("(") && propertyValue.Contains(")"))	//Due to Backward and Forward image compatibility.
			{
				int firstParenthesisIndex = propertyValue.IndexOf('(');
				int lastParenthesisIndex = propertyValue.IndexOf(')');
				return propertyValue.Substring(firstParenthesisIndex + 1, lastParenthesisIndex - firstParenthesisIndex - 1);
			}		
			return propertyValue;
		}

		/// <summary>
		/// Linear search for a style with the same internal type, name and ResponsiveRuleId. If
		/// none matches, the loop ends with i equal to Count and the style is appended; otherwise
		/// it replaces the match in place, keeping its position. Null is ignored.
		/// </summary>
		private static void Put(ThemeStyleCollection styles, ThemeStyle style)
		{
			if (style != null)
			{
				int i = 0;
				foreach (ThemeStyle existingStyle in styles)
				{
					// Need to compare RuleId property explicitly, apart from the style type and the style name.  This is the way WebForm color styles can be distinguished, there could be one pair {Background-Color, Foreground-Color} for minWidth=375 and another pair for maxWidth=...
					if (existingStyle.GetInternalType() == style.GetInternalType() && existingStyle.Name == style.Name && existingStyle.GetPropertyValue<string>("ResponsiveRuleId") == style.GetPropertyValue<string>("ResponsiveRuleId"))
					{
						break;
					}
					i++;
				}

				if (i < styles.Count)
				{
					styles[i] = style;
				}
				else
				{
					styles.Add(style);
				}
			}
		}
		
		/// <summary>
		/// Same replace-or-append merge as for styles, keyed only by RuleId.
		/// </summary>
		private static void Put(ThemeResponsiveRuleCollection rules, ThemeResponsiveRule rule)
		{
			if (rule != null)
			{
				int i = 0;
				foreach (ThemeResponsiveRule existingRule in rules)
				{
					if (existingRule.RuleId == rule.RuleId)
					{
						break;
					}
					i++;
				}

				if (i < rules.Count)
				{
					rules[i] = rule;
				}
				else
				{
					rules.Add(rule);
				}
			}
		}
		
		/// <summary>
		/// Same replace-or-append merge, keyed only by Name.
		/// </summary>
		private static void Put(ThemeTransformCollection transforms, ThemeTransform transform)
		{
			if (transform != null)
			{
				int i = 0;
				foreach (ThemeTransform existingTransform in transforms)
				{
					if (existingTransform.Name == transform.Name)
					{
						break;
					}
					i++;
				}

				if (i < transforms.Count)
				{
					transforms[i] = transform;
				}
				else
				{
					transforms.Add(transform);
				}
			}
		}

		/// <summary>
		/// Existing fonts are cleared, then each non-whitespace child of Fonts is read and
		/// appended. No merge is done, so repeated names are all kept. The part is marked dirty
		/// even when there is no Fonts element.
		/// </summary>
		internal static void ReadFonts(ThemeFontsPart part, XPathNavigator nav)
		{
			part.Fonts.Clear();

			part.Initialize();

			if (nav.MoveToChild("Fonts", "") && nav.MoveToFirstChild())
			{
				do
				{
					if (nav.NodeType != XPathNodeType.Whitespace)
					{
						ReadFont(part, part.Fonts, nav.CreateNavigator());
					}
				}
				while (nav.MoveToNext());
			}
			part.Dirty = true;
		}
		private static void ReadFont(ThemeFontsPart part, ThemeFontCollection fonts, XPathNavigator nav)
		{
			ThemeFont tf = ReadFont(part, nav);
			fonts.Add(tf);
		}

		/// <summary>
		/// Same property conversion as ReadStyleProperties, but without the image fallback, and
		/// unknown property names are silently ignored.
		/// </summary>
		private static ThemeFont ReadFont(ThemeFontsPart part, XPathNavigator nav)
		{
			ThemeFont thf = new ThemeFont(part);
			thf.Name = nav.GetAttribute("Name", "");

			PropertyManager psm = (PropertyManager)thf.GetPropertyOwner(null);
			if (psm != null)
			{
				XPathNavigator propNav = nav.CreateNavigator();
				if (propNav.MoveToChild("Properties", "") && propNav.MoveToFirstChild())
				{
					do
					{
						// Checkforpropchanges
						string name = ThemeStylesPartHelper.AnalizePropertyName(part.GeneralInfo.GetEngineInfoResource(), propNav.Name);
						string value = GetPropertyValue(propNav);
						PropDefinition definition = psm.GetPropertyDefinition(name);
						if (definition != null)
						{
							var context = new TypeDescriptorContext(psm.GetPropertyDescriptor(name), psm.PropertiesObject);
							object changedValue = value;
							if (definition.PropertyConverter.CanConvertFrom(typeof(KMString)))
							{
								changedValue = new KMString(value);
							}

							object pValue = definition.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, changedValue);
							thf.SetPropertyValue(name, pValue);
						}
					}
					while (propNav.MoveToNext());
				}
			}
			return thf;
		}

		/// <summary>
		/// A missing KmwSchemaVersion element means version 1; a value that doesn't parse leaves
		/// the part's version unchanged. Any version other than 3 is copied into a new XmlDocument,
		/// and the returned navigator points at that copy. The part's version is left as read, so
		/// ReadStyles still takes the older-schema paths.
		/// </summary>
		private static XPathNavigator PerformNeededConversions(ThemeStylesPart part, XPathNavigator nav)
		{
			XPathNavigator kmwSchemaVersionNode = nav.SelectSingleNode(TAG_KMW_SCHEMA_VERSION);
			if (kmwSchemaVersionNode != null)
			{
				int kmwSchemaVersion;
				if (int.TryParse(kmwSchemaVersionNode.Value, out kmwSchemaVersion))
				{
					part.KmwSchemaVersion = kmwSchemaVersion;
				}
			}
			else
			{
				//Implicit version
				part.KmwSchemaVersion = (int)ThemeStylesPart.KmwSchemaVersionEnum.Version1;
			}

			//All XML files are converted for Theme Classes Class Reference and Changes Tracking mechanisms. 
			if (part.KmwSchemaVersion != (int)ThemeStylesPart.KmwSchemaVersionEnum.Version3)
			{
				XmlDocument document = new XmlDocument();
				// ReadSubtree copies the current element and its descendants, so the conversions
				// below edit only the copy.
				document.Load(nav.ReadSubtree());

				if (part.KmwSchemaVersion == (int)ThemeStylesPart.KmwSchemaVersionEnum.Version1)
				{
					ConvertFromSchemaVersion1To2(part, document);
				}

				nav = document.DocumentElement.CreateNavigator();
			}

			return nav;
		}

		/// <summary>
		/// Web themes only. Every GxClass under Styles is visited breadth first. A nested class
		/// gets its parent's name as a prefix, and a top-level class is renamed only if it appears
		/// in m_RenamedPredefinedClasses. The old-to-new names, compared case-insensitively, are
		/// then applied to the ID attribute and the Default text of PredefinedTypes entries.
		/// </summary>
		private static void ConvertFromSchemaVersion1To2(ThemeStylesPart part, XmlDocument document)
		{
			Objects.Theme theme = part.KBObject as Objects.Theme;
			if (theme != null && theme.Type == Properties.Theme.Type_Enum.Web)
			{
				Dictionary<string, string> renamedClasses = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
				Queue<XmlNode> styles = new Queue<XmlNode>();
				foreach (XmlNode classNode in document.DocumentElement.SelectNodes("Styles/GxClass"))
				{
					styles.Enqueue(classNode);
				}

				while (styles.Any())
				{
					XmlNode ts = styles.Dequeue();
					// ts.ParentNode is a Styles element; its parent is either the enclosing
					// GxClass or the Part root element.
					XmlNode parentClassNode = ts.ParentNode.ParentNode;
					if (parentClassNode.LocalName == "GxClass")
					{
						string parentClassName = ts.Attributes["Name"].Value;
						// Parents are dequeued before their children, so the prefix is the
						// parent's already converted name: "Form" with nested "Title" gives
						// "FormTitle", and a grandchild "Text" then gives "FormTitleText".
						string newParentClassName = parentClassNode.Attributes["Name"].Value + parentClassName;
						ts.Attributes["Name"].Value = newParentClassName;
						renamedClasses[parentClassName] = newParentClassName;
					}
					else if (parentClassNode.LocalName == "Part")
					{
						string name = ts.Attributes["Name"].Value;
						string newName;
						if (!string.IsNullOrEmpty(name) && m_RenamedPredefinedClasses.TryGetValue(name, out newName))
						{
							ts.Attributes["Name"].Value = newName;
							renamedClasses[name] = newName;
						}
					}

					foreach (XmlNode childts in ts.SelectNodes("Styles/GxClass"))
					{
						styles.Enqueue(childts);
					}
				}

				foreach (XmlNode predefinedTypesType in document.DocumentElement.SelectNodes("PredefinedTypes/Type"))
				{
					XmlAttribute idAttribute = predefinedTypesType.Attributes["ID"];
					if (idAttribute != null && renamedClasses.ContainsKey(idAttribute.Value))
					{
						idAttribute.Value = renamedClasses[idAttribute.Value];
					}

					XmlNode predefinedTypesTypeDefault = predefinedTypesType.SelectSingleNode("Default");
					// Default is renamed only when its whole text matches an old class name.
					if (predefinedTypesTypeDefault != null && renamedClasses.ContainsKey(predefinedTypesTypeDefault.InnerText))
					{
						predefinedTypesTypeDefault.InnerText = renamedClasses[predefinedTypesTypeDefault.InnerText];
					}
				}
			}
		}
	}
}
