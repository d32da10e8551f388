/*
 * Builds and persists the style tree of a theme part. Predefined styles are seeded from the
 * engine-info XML and from user-control extensions. `ToByteArray` writes a part to UTF-8 XML.
 * `FromByteArray` and `FromBinaryStream` read that XML back, and a chain of
 * `DeserializeFromVersionXToY` methods rewrites older XML before it is loaded. Writer and reader
 * share one layout: `ThemeStyle` elements (referenceable ones keyed by `Id`, the others by
 * `Name`), then `Transform`, `ResponsiveRule` and `PredefinedTypes`. Element and attribute names
 * must stay in step between `SerializeThemeStyle` and `FromXmlDocument`, and between the upgrade
 * methods and both of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using BinaryStream = Jalnora.Common.BinaryStream;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
    public static class ThemeStylesPartHelper
    {
        /// <summary>
        /// Engine-info styles are loaded first and extension styles after them. Because property
        /// values are only applied when not yet set, the first definition that sets a property
        /// wins. The platform filter is applied only to extension nodes, never to the engine-info
        /// nodes.
        /// </summary>
        internal static void LoadPredefinedThemeStyles(ThemeStylesPart part)
        {
            XmlDocument themeDefinition = ThemesEngineInfo.GetEngineInfoDocument(part.GeneralInfo.GetEngineInfoResource());

            foreach (XmlNode themeStyleNode in themeDefinition.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle"))
            {
                string baseClassName = themeStyleNode.Attributes["Name"].Value;
                // The top-level node's name becomes the base class name for that node and for
                // every nested style loaded under it.
                LoadPredefinedThemeStyle(themeStyleNode, part, null, baseClassName);
            }

            // Extensions are consulted only when the user-controls manager is available; otherwise
            // only the engine-info styles are loaded.
            if (CalroRaServices.IsUserControlsManagerAvailable)
            {
                List<IUserControlThemeExtension> extensions;

                string themeType = part.KBObject.GetPropertyValue<string>("ThemeType");

                // The theme type `idSD` selects the SD extension set; any other value, including
                // null, selects the web extension set.
                if (themeType == "idSD")
                {
                    extensions = CalroRaServices.UserControlsManager.GetSDThemesExtensions(part.Model);
                }
                else
                {
                    extensions = CalroRaServices.UserControlsManager.GetWebThemeExtensions(part.Model);
                }

                foreach (IUserControlThemeExtension extension in extensions)
                {
                    foreach (XmlNode themeStyleNode in extension.ThemeDefinition.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle"))
                    {
                        if (!ValidPlatform(themeType, themeStyleNode))
                            continue;

                        string baseClassName = themeStyleNode.Attributes["Name"].Value;
                        LoadPredefinedThemeStyle(themeStyleNode, part, null, baseClassName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the node has no `Platforms` attribute or it is empty, or when the list
        /// names a platform matching the theme type. Example: `Platforms="Web;SmartDevices"` with
        /// `themeType` `idWeb` splits into two entries, and the entry `Web` matches, so the result
        /// is true.
        /// </summary>
        public static bool ValidPlatform(string themeType, XmlNode themeStyleNode)
        {
            string platformsDefined = GetAttValue(themeStyleNode, "Platforms");
            List<string> platformList = new List<string>();

            // A semicolon takes precedence over a comma as separator, so a value mixing both is
            // split only on semicolons. Entries are compared exactly as split, with no trimming.
            if (platformsDefined.Contains(";"))
            {
                platformList.AddRange(platformsDefined.Split(';'));
            }
            else if (platformsDefined.Contains(","))
            {
                platformList.AddRange(platformsDefined.Split(','));
            }
            else if (platformsDefined.Length > 0)
            {
                platformList.Add(platformsDefined);
            }

            // An empty list accepts every theme type. Only `idSD` and `idWeb` can match a
            // non-empty list; any other theme type is rejected.
            return platformList.Count == 0 ||
                   (themeType == "idSD" && platformList.Contains("SmartDevices")) ||
                   (themeType == "idWeb" &&
                    (platformList.Contains("Web") || platformList.Contains("WebLayout")));
        }

        /// <summary>
        /// Unlike the direct `Attributes[...]` lookups elsewhere, a missing attribute yields an
        /// empty string rather than a null reference.
        /// </summary>
        private static string GetAttValue(XmlNode node, string name)
        {
            XmlAttribute att = node.Attributes[name];
            if (att != null)
                return att.Value;

            return string.Empty;
        }

        /// <summary>
        /// Finds or creates the style named by the node in the parent's collection, or in the
        /// part's top-level collection when there is no parent. It then applies the node's
        /// `Properties` and recurses into child `ThemeStyle` nodes, passing the style as their
        /// parent. An existing style is reused, so several definitions for the same name merge into
        /// one object.
        /// </summary>
        private static void LoadPredefinedThemeStyle(XmlNode themeStyleNode, ThemeStylesPart part, ThemeStyle parent, string baseClassName)
        {
            ThemeStyleCollection collection = (parent != null) ? parent.Styles : part.Styles;
            string type = themeStyleNode.Attributes["Type"].Value;
            string styleName = themeStyleNode.Attributes["Name"].Value;
            ThemeStyle existingStyle = collection.Find(style => style.Name == styleName);

            if (existingStyle == null)
            {
                // All the referenceable styles should be loaded by default (internal types of the theme style)
                // to create the entities and link them to the corresponding class. If we do not load
                // the ThemeStyles, the styles could be created twice if there is a usercontrol definition with
                // referenceable styles.
                if (ThemeStyle.IsReferenceable(type))
                {
                    // Referenceable styles are never created here; only an existing one gets its
                    // properties filled in and its children loaded.
                    return;
                }

                try
                {
                    // A type that cannot be instantiated is logged and skipped together with its
                    // whole subtree, so a single bad definition does not stop loading of its
                    // siblings.
                    existingStyle = ThemeStyle.GetFromInternalType(themeStyleNode.Attributes["Type"].Value, part, parent, baseClassName);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                    return;
                }

                existingStyle.Name = styleName;
                // Predefined styles are marked as not renamable.
                existingStyle.SetPropertyValue("ThemeStyleCanRename", false);
                collection.Add(existingStyle);
            }

            XmlNode propertiesNode = themeStyleNode.SelectSingleNode("Properties");
            if (propertiesNode != null)
            {
                LoadPredefinedThemeStyleProperties(existingStyle, propertiesNode);
            }

            foreach (XmlNode themeStyleNodeChild in themeStyleNode.SelectNodes("ThemeStyle"))
            {
                LoadPredefinedThemeStyle(themeStyleNodeChild, part, existingStyle, baseClassName);
            }

            // Clearing dirty flags last means the predefined values count as the loaded baseline
            // rather than as user edits.
            existingStyle.ClearDirtyProperties();
        }

        /// <summary>
        /// Applies predefined values, which are keyed by the `Id` attribute and stored as `Value`
        /// child text, through each property's type converter using the invariant culture. Property
        /// names with no definition are ignored.
        /// </summary>
        private static void LoadPredefinedThemeStyleProperties(ThemeStyle themeStyle, XmlNode propertiesNode)
        {
            PropertyManager propertyManager = (PropertyManager)themeStyle.GetPropertyOwner(null);
            foreach (XmlNode propertyNode in propertiesNode.SelectNodes("Property"))
            {
                string propertyName = propertyNode.Attributes["Id"].Value;
                PropDefinition propDef = propertyManager.GetPropertyDefinition(propertyName);
                TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(propertyName), propertyManager.PropertiesObject);
                string propertyValueOriginal = propertyNode.SelectSingleNode("Value").InnerText;
                if (propDef != null && !themeStyle.IsPropertySet(propertyName))
                {
                    //To prevent to reload the entities multiple times, we check if the property was not set yet.
                    themeStyle.SetPropertyValue(propertyName, propDef.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, propertyValueOriginal));
                }
            }

        }

        /// <summary>
        /// Maps a CSS-style property name through the common engine-info resource; see
        /// `AnalizePropertyName`.
        /// </summary>
        public static string AnalizeCSSPropertyName(string propertyName)
        {
            return AnalizePropertyName("Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo.xml", propertyName);
        }

        /// <summary>
        /// Looks up `Name1` in the engine's property mapping and returns its `Name2`, or the input
        /// name when no mapping exists. Hyphens are then replaced by underscores. Example: an
        /// unmapped `background-color` becomes `background_color`.
        /// </summary>
        public static string AnalizePropertyName(string engineResource, string propertyName)
        {
            XmlDocument engineInfoDocument = ThemesEngineInfo.GetEngineInfoDocument(engineResource);

            // The name is inserted verbatim inside single quotes in the XPath expression.
            string xPath = string.Format(CultureInfo.InvariantCulture, "ThemeClassPropertiesMapping/PropertyMapped[@Name1='{0}']/@Name2", propertyName);
            XmlNode propNode = engineInfoDocument.DocumentElement.SelectSingleNode(xPath);
            string analyzedPropertyName;
            if (propNode == null)
            {
                analyzedPropertyName = propertyName;
            }
            else
            {
                analyzedPropertyName = propNode.Value;
            }
            analyzedPropertyName = analyzedPropertyName.Replace('-', '_');
            return analyzedPropertyName;

        }

        /// <summary>
        /// Converts a raw text value into the value stored for the named property. It returns null
        /// when there is no property manager or no definition for the property. Non-string types go
        /// through the property's converter with the style as context, and string properties come
        /// back unchanged.
        /// </summary>
        public static object AnalizePropertyValue(string propertyName, string propertyValue, PropertyManager propertyManager, ThemeStyle themeStyle)
        {
            if (propertyManager == null)
                return null;

            PropDefinition propDef = propertyManager.GetPropertyDefinition(propertyName);
            if (propDef == null)
                return null;

            // For color properties the result is either a `Color` parsed from an `rgb(...)`
            // literal, or the mapped `Name2` string from the color mapping. The result is null
            // when the lowercased value has no mapping.
            if (propDef.PropertyType == typeof(Color))
            {
                if (propertyValue.StartsWith("rgb(", StringComparison.InvariantCultureIgnoreCase))
                {
                    return GetColorFromRGB(propertyValue);
                }

                XmlDocument engineInfoDocument = ThemesEngineInfo.GetEngineInfoDocument(themeStyle.Part.GeneralInfo.GetEngineInfoResource());
                string xPath = string.Format(CultureInfo.InvariantCulture, "ThemeClassColorPropertiesMapping/ColorPropertyMapped[@Name1='{0}']/@Name2", propertyValue.ToLower());
                XmlNode propNode = engineInfoDocument.DocumentElement.SelectSingleNode(xPath);
                if (propNode == null)
                {
                    return null;
                }

                return propNode.Value;
            }
            else if (propDef.PropertyType != typeof(string))
            {
                TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(propertyName), themeStyle);
                return propDef.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, propertyValue);
            }

            return propertyValue;
        }

        /// <summary>
        /// Parses `rgb(r, g, b)` case-insensitively, ignoring outer and inner whitespace. It
        /// returns `Color.Empty` when the prefix or closing parenthesis is missing, when there are
        /// not exactly three parts, or when any part is not a byte. Example: `rgb(10, 20, 30)`
        /// becomes `10, 20, 30`, then three parts, then an opaque color (10, 20, 30).
        /// `rgb(256,0,0)` returns `Color.Empty`.
        /// </summary>
        private static Color GetColorFromRGB(string rgb)
        {
            rgb = rgb.Trim().ToLower();

            if (!rgb.StartsWith("rgb("))
            {
                return Color.Empty;
            }
            if (!rgb.EndsWith(")"))
            {
                return Color.Empty;
            }

            // Removes the four characters `rgb(` and then the trailing `)`.
            rgb = rgb.Substring(4);
            rgb = rgb.Substring(0, (rgb.Length) - 1);
            string[] colors = rgb.Split(',');

            if (colors.Length != 3)
            {
                return Color.Empty;
            }

            int r, g, b;
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = colors[i].Trim();
                byte number;
                // Validating every component as a byte first guarantees that the later `int.Parse`
                // calls succeed and stay in the range 0 to 255.
                if (!byte.TryParse(colors[i], out number))
                {
                    return Color.Empty;
                }
            }

            r = int.Parse(colors[0]);
            g = int.Parse(colors[1]);
            b = int.Parse(colors[2]);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Writes the part as XML with a root element named after the part's runtime type, then
        /// returns it as UTF-8 bytes. Referenceable styles are written first as a flat list drawn
        /// from all nesting levels. Next come the top-level non-referenceable styles, which carry
        /// their children nested, then transforms, responsive rules and predefined types.
        /// </summary>
        internal static void ToByteArray(ThemeStylesPart part, out byte[] data)
        {

            string result;

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
                {
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement(part.GetType().Name);

                    // Referenceable styles are gathered from every level here because
                    // `SerializeThemeStyle` does not nest them under their parents. This is the
                    // only place they are written.
                    foreach (ThemeStyle style in part.GetAllStyles().Where(s => s.IsReferenceable()))
                    {
                        SerializeThemeStyle(xmlTextWriter, style);
                    }

                    foreach (ThemeStyle style in part.Styles.Where(s => !s.IsReferenceable()))
                    {
                        SerializeThemeStyle(xmlTextWriter, style);
                    }

                    foreach (ThemeTransform transform in part.Transforms)
                    {
                        SerializeThemeTransform(xmlTextWriter, transform);
                    }

                    foreach (ThemeResponsiveRule rule in part.ResponsiveRules)
                    {
                        SerializeRule(xmlTextWriter, rule);
                    }

                    SerializePredefined(xmlTextWriter, part.PredefinedStyles);

                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndDocument();
                }

                result = stringWriter.ToString();
            }

            data = Encoding.UTF8.GetBytes(result);
        }

        /// <summary>
        /// Writes one `Type` element per predefined entry, holding an `ID` attribute and `Default`
        /// text. The `Default` text is the converter's string form of the class list when that list
        /// resolves to at least one theme class in the model. Otherwise, or when the conversion is
        /// not a `StringStorage`, the type name itself is written.
        /// </summary>
        private static void SerializePredefined(XmlTextWriter xmlTextWriter, ThemeStylesPart.PredefinedStylesDictionary dictionary)
        {
            TypeDescriptorContext context = new TypeDescriptorContext(null, dictionary.Part);
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(ThemeClassReferenceList));

            xmlTextWriter.WriteStartElement("PredefinedTypes");

            foreach (string typeName in dictionary.Keys)
            {
                xmlTextWriter.WriteStartElement("Type");
                xmlTextWriter.WriteAttributeString("ID", typeName);

                string stringDef = typeName;

                if (dictionary[typeName].GetThemeClasses(dictionary.Part.Model).FirstOrDefault() != null)
                {
                    StringStorage data = converter.ConvertTo(context, CultureInfo.InvariantCulture, dictionary[typeName], typeof(StringStorage)) as StringStorage;
                    stringDef = (data != null) ? data.Data : typeName;
                }

                xmlTextWriter.WriteElementString("Default", stringDef);

                xmlTextWriter.WriteEndElement();
            }

            xmlTextWriter.WriteEndElement();
        }

        /// <summary>
        /// A transform is written with its entity id, which `FromXmlDocument` uses to find the
        /// matching transform on load; the body is produced by the transform's own XML serializer.
        /// </summary>
        private static void SerializeThemeTransform(XmlTextWriter xmlTextWriter, ThemeTransform transform)
        {
            xmlTextWriter.WriteStartElement("Transform");
            xmlTextWriter.WriteAttributeString("Id", transform.Entity.Id.ToString());
            transform.SerializeToXml<StringStorage>(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
        }

        private static void SerializeRule(XmlTextWriter xmlTextWriter, ThemeResponsiveRule rule)
        {
            xmlTextWriter.WriteStartElement("ResponsiveRule");
            rule.SerializeToXml<StringStorage>(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one style element. Referenceable types are identified by entity `Id` and other
        /// types by `Name`. Next come its set, non-null properties, then its responsive variants,
        /// and for non-referenceable types its children, written recursively. The style's dirty
        /// flags are cleared afterwards, so writing also marks the style as saved.
        /// </summary>
        private static void SerializeThemeStyle(XmlTextWriter xmlTextWriter, ThemeStyle themeStyle)
        {
            string type = themeStyle.GetInternalType();
            xmlTextWriter.WriteStartElement("ThemeStyle");
            xmlTextWriter.WriteAttributeString("Type", themeStyle.GetInternalType());
            if (ThemeStyle.IsReferenceable(type))
            {
                xmlTextWriter.WriteAttributeString("Id", themeStyle.Entity.Id.ToString());
            }
            else
            {
                xmlTextWriter.WriteAttributeString("Name", themeStyle.Name);
            }

            // The `Properties` element is opened only on the first property that qualifies, so a
            // style with no set values has no `Properties` element at all.
            bool writeStartElementProperties = false;
            foreach (PropDefinition propDefinition in ((PropertyManager)themeStyle.GetPropertyOwner(null)).GetPropertiesDefinitions())
            {
                if (themeStyle.IsPropertySet(propDefinition.Name) && (themeStyle.GetPropertyValue(propDefinition.Name) != null))
                {
                    if (!writeStartElementProperties)
                    {
                        xmlTextWriter.WriteStartElement("Properties");
                        writeStartElementProperties = true;
                    }
                    xmlTextWriter.WriteStartElement("Property");
                    xmlTextWriter.WriteAttributeString("Name", propDefinition.Name);
                    Property property = themeStyle.GetProperty(propDefinition.Name);
                    // When no property object is returned, the `Property` element is still
                    // written, but empty.
                    if (property != null)
                    {
                        // `StringStorage` conversion is preferred when available, and a null
                        // result writes an empty value. Otherwise the converter's plain string
                        // form is written. `SetThemeStyleProperties` mirrors this choice when
                        // reading.
                        if (propDefinition.PropertyConverter.CanConvertTo(typeof(StringStorage)))
                        {
                            string data = string.Empty;
                            StringStorage storage = propDefinition.PropertyConverter.ConvertTo(
                                property.Context, CultureInfo.InvariantCulture, property.Value, typeof(StringStorage)) as StringStorage;
                            if (storage != null)
                            {
                                data = storage.Data;
                            }
                            xmlTextWriter.WriteValue(data);
                        }
                        else
                        {
                            xmlTextWriter.WriteValue(propDefinition.PropertyConverter.ConvertTo(property.Context, CultureInfo.InvariantCulture, property.Value, typeof(string)) as string);
                        }
                    }
                    xmlTextWriter.WriteEndElement();
                }
            }

            if (writeStartElementProperties)
            {
                xmlTextWriter.WriteEndElement();
            }

            // Responsive variants are kept only when they hold at least one non-default value and
            // their `ResponsiveRuleId` names a rule present in the part. The `ResponsiveStyles`
            // element is written whenever the list is non-empty, even if every entry is skipped.
            if (themeStyle.ResponsiveStyles.Count > 0)
            {
                // Rule ids are collected without duplicates.
                List<string> ruleIds = new List<string>();
                foreach (ThemeResponsiveRule rule in themeStyle.Part.ResponsiveRules)
                {
                    if(!ruleIds.Contains(rule.RuleId))
                    {
                        ruleIds.Add(rule.RuleId);
                    }
                }

                xmlTextWriter.WriteStartElement("ResponsiveStyles");
                foreach (ThemeStyle responsiveStyle in themeStyle.ResponsiveStyles)
                {
                    if (responsiveStyle.HasAllPropertiesDefault())
                        continue;
                    if (!ruleIds.Contains(responsiveStyle.GetPropertyValue<string>("ResponsiveRuleId")))
                        continue;
                    SerializeThemeStyle(xmlTextWriter, responsiveStyle);
                }
                xmlTextWriter.WriteEndElement();
            }

            // Children of referenceable styles are omitted here because `ToByteArray` already
            // writes every referenceable style at top level.
            if (!ThemeStyle.IsReferenceable(type))
            {
                foreach (ThemeStyle style in themeStyle.Styles)
                {
                    SerializeThemeStyle(xmlTextWriter, style);
                }
            }

            xmlTextWriter.WriteEndElement();

            themeStyle.ClearDirtyProperties();
        }

        /// <summary>
        /// Null or empty data leaves the part's styles untouched. In both cases the part ends up
        /// not dirty, because loading is not an edit.
        /// </summary>
        internal static void FromByteArray(ThemeStylesPart part, byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));
                FromXmlDocument(part, themeStylesDocument);
            }

            part.Dirty = false;
        }

        /// <summary>
        /// Same as `FromByteArray`, but reads the XML from the stream as UTF-8. The stream and
        /// reader are disposed before the document is applied.
        /// </summary>
        internal static void FromBinaryStream(ThemeStylesPart part, BinaryStream data)
        {
            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                using (Stream stream = data.GetStream())
                {
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        themeStylesDocument.Load(reader);
                    }
                }

                FromXmlDocument(part, themeStylesDocument);
            }

            part.Dirty = false;
        }

        /// <summary>
        /// Applies a parsed document to the part in a fixed order: styles, then transforms, then
        /// responsive rules, then predefined types. Parts with `TypeVersionId` below 4 are read in
        /// the older layout. In that layout every style is loaded by name and every transform is
        /// created new.
        /// </summary>
        private static void FromXmlDocument(ThemeStylesPart part, XmlDocument document)
        {
            bool isPreUpgradeVersion = part.TypeVersionId < 4;
            foreach (XmlNode themeStyleNode in document.DocumentElement.SelectNodes("ThemeStyle"))
            {
                string type = themeStyleNode.Attributes["Type"].Value;

                // From version 4 on, referenceable styles replace the existing style with the same
                // entity id instead of being created by name.
                if (!isPreUpgradeVersion && ThemeStyle.IsReferenceable(type))
                {
                    DeserializeReferenceableThemeStyle(themeStyleNode, part);
                }
                else
                {
                    string baseClassName = themeStyleNode.Attributes["Name"].Value;
                    DeserializeThemeStyle(themeStyleNode, part.Styles, part, baseClassName, null);
                }
            }

            foreach (XmlNode transformNode in document.DocumentElement.SelectNodes("Transform"))
            {
                // From version 4 on, a transform is only updated when one with that entity id
                // already exists on the part. Unparsable or unknown ids are skipped without error.
                if (!isPreUpgradeVersion)
                {
                    int transformId;
                    ThemeTransform transform;
                    if (int.TryParse(transformNode.Attributes["Id"].Value, out transformId))
                    {
                        //From XPZ deserialization, the part and style is already loaded and saved.
                        //The upgrade process should include these properties.
                        if (part.ThemeTransformsByEntityId.TryGetValue(transformId, out transform))
                        {
                            transform.DeserializeFromXml<StringStorage>(transformNode.InnerXml);
                            transform.UpdatePropertiesFromEntity();
                        }
                    }
                }
                else
                {
                    ThemeTransform transform = new ThemeTransform(part);
                    transform.DeserializeFromXml<StringStorage>(transformNode.InnerXml);
                    part.Transforms.Add(transform);
                }
            }

            // Responsive rules are always created new and appended; existing rules are not
            // matched.
            foreach (XmlNode responsiveRule in document.DocumentElement.SelectNodes("ResponsiveRule"))
            {
                ThemeResponsiveRule rule = new ThemeResponsiveRule(part);
                rule.DeserializeFromXml<StringStorage>(responsiveRule.InnerXml);
                part.ResponsiveRules.Add(rule);
            }

            TypeDescriptorContext context = new TypeDescriptorContext(null, part);
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(ThemeClassReferenceList));
            foreach (XmlNode typeNode in document.DocumentElement.SelectNodes("PredefinedTypes/Type"))
            {
                // The `Default` text is wrapped in `StringStorage` for the converter, the reverse
                // of `SerializePredefined`. Entries that do not convert to a class list are
                // dropped.
                ThemeClassReferenceList classList =
                    converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(typeNode.SelectSingleNode("Default").InnerText)) as ThemeClassReferenceList;

                if (classList != null)
                    part.PredefinedStyles.Add(typeNode.Attributes["ID"].Value, classList);
            }
        }

        /// <summary>
        /// Replaces a style that has the same base class name and name, so reloading does not
        /// duplicate it. The new style takes over the old one's entity and children, re-parenting
        /// each child. The new style is appended at the end of the collection whether or not it
        /// replaced one.
        /// </summary>
        private static void AddOrReplace(ThemeStyleCollection styles, ThemeStyle style)
        {
            ThemeStyle savedStyle = styles.FirstOrDefault(saved => saved.BaseClassName == style.BaseClassName && saved.Name == style.Name);
            if (savedStyle != null)
            {
                styles.Remove(savedStyle);
                style.Entity = savedStyle.Entity;

                savedStyle.Styles.ForEach(child =>
                {
                    child.Parent = style;
                    style.Styles.Add(child);
                });
            }

            styles.Add(style);
        }

        /// <summary>
        /// Rebuilds an existing referenceable style from XML. It looks up the style by the node's
        /// entity id and builds a fresh instance of the same internal type, parent and base class.
        /// It then loads the properties, and the new instance takes the old one's entity and
        /// children. The new instance is swapped into the parent's collection, or the part's
        /// top-level collection, and into the id map. Ids that do not parse or are not in the map
        /// leave the part unchanged.
        /// </summary>
        private static void DeserializeReferenceableThemeStyle(XmlNode themeStyleNode, ThemeStylesPart part)
        {
            int id;
            ThemeStyle style;

            if (int.TryParse(themeStyleNode.Attributes["Id"].Value, out id) &&
                part.ThemeStylesByEntityId.TryGetValue(id, out style) &&
                style != null)
            {
                ThemeStyle savedStyle;
                try
                {
                    // A failure to instantiate the type is logged, and the old style stays in
                    // place.
                    savedStyle = ThemeStyle.GetFromInternalType(style.GetInternalType(), part, style.Parent, style.BaseClassName);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                    return;
                }

                SetThemeStyleProperties(savedStyle, themeStyleNode);

                //Replace in styles collection.
                savedStyle.Entity = style.Entity;

                style.Styles.ForEach(child =>
                {
                    child.Parent = savedStyle;
                    savedStyle.Styles.Add(child);
                });

                if (style.Parent != null)
                {
                    style.Parent.Styles.Remove(style);
                    style.Parent.Styles.Add(savedStyle);
                    savedStyle.Parent = style.Parent;
                }
                else
                {
                    part.Styles.Remove(style);
                    part.Styles.Add(savedStyle);
                }

                // Updating the id map keeps later lookups by entity id pointing at the new
                // instance.
                part.ThemeStylesByEntityId[style.Entity.Id] = savedStyle;

                DeserializeResponsiveStyles(themeStyleNode, part, style.BaseClassName, savedStyle);
            }
        }

        /// <summary>
        /// Creates a style from its `Type` attribute and names it. The style is placed with
        /// `AddOrReplace` before its properties, responsive variants and children are loaded, so
        /// any children carried over from a replaced style come before the ones read from XML.
        /// Child nodes recurse with this style as parent and share the top-level base class name.
        /// </summary>
        private static void DeserializeThemeStyle(XmlNode themeStyleNode, ThemeStyleCollection styles, ThemeStylesPart part, string baseClassName, ThemeStyle parent)
        {
            ThemeStyle themeStyle;

            try
            {
                themeStyle = ThemeStyle.GetFromInternalType(themeStyleNode.Attributes["Type"].Value, part, parent, baseClassName);
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return;
            }

            themeStyle.Name = themeStyleNode.Attributes["Name"].Value;

            AddOrReplace(styles, themeStyle);

            SetThemeStyleProperties(themeStyle, themeStyleNode);
            DeserializeResponsiveStyles(themeStyleNode, part, baseClassName, themeStyle);

            foreach (XmlNode themeStyleNodeChild in themeStyleNode.SelectNodes("ThemeStyle"))
            {
                DeserializeThemeStyle(themeStyleNodeChild, themeStyle.Styles, part, baseClassName, themeStyle);
            }
        }

        /// <summary>
        /// Each `ResponsiveStyles/ThemeStyle` node becomes a new style of the owner's own internal
        /// type, parented to the owner, and is appended to the owner's responsive list. The node's
        /// own `Type` attribute is not read. Exceptions from `GetFromInternalType` are not caught
        /// here.
        /// </summary>
        private static void DeserializeResponsiveStyles(XmlNode themeStyleNode, ThemeStylesPart part, string baseClassName, ThemeStyle owner)
        {
            foreach (XmlNode responsiveNode in themeStyleNode.SelectNodes("ResponsiveStyles/ThemeStyle"))
            {
                ThemeStyle responsiveStyle = ThemeStyle.GetFromInternalType(owner.GetInternalType(), part, owner, baseClassName);
                if (responsiveStyle != null)
                {
                    SetThemeStyleProperties(responsiveStyle, responsiveNode);
                    owner.ResponsiveStyles.Add(responsiveStyle);
                }
            }
        }

        /// <summary>
        /// Sets every `Properties/Property` value that has a definition on the style, then clears
        /// dirty flags so loaded values are the baseline. Unknown property names are ignored. When
        /// the style has no property manager, nothing happens and dirty flags are left as they are.
        /// </summary>
        private static void SetThemeStyleProperties(ThemeStyle themeStyle, XmlNode themeStyleNode)
        {
            PropertyManager propertyManager = (PropertyManager)themeStyle.GetPropertyOwner(null);
            if (propertyManager != null)
            {
                foreach (XmlNode propertyNode in themeStyleNode.SelectNodes("Properties/Property"))
                {
                    string propertyName = propertyNode.Attributes["Name"].Value;
                    string propertyValue = propertyNode.InnerText;
                    // The value text is passed through `StringCache.Get`, and the result is used
                    // in place of the raw text.
                    propertyValue = StringCache.Get(propertyValue);
                    PropDefinition propDef = propertyManager.GetPropertyDefinition(propertyName);
                    TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(propertyName), propertyManager.PropertiesObject);
                    if (propDef != null)
                    {
                        // Converters that accept `StringStorage` receive the wrapped text,
                        // matching the form `SerializeThemeStyle` writes. The others receive the
                        // plain string.
                        if (propDef.PropertyConverter.CanConvertFrom(typeof(StringStorage)))
                        {
                            themeStyle.SetPropertyValue(propertyName,
                                                        propDef.PropertyConverter.
                                                        ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(propertyValue)));
                        }
                        else
                        {
                            themeStyle.SetPropertyValue(propertyName, propDef.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, propertyValue));
                        }
                    }
                }

                themeStyle.ClearDirtyProperties();
            }
        }

        /// <summary>
        /// Upgrades raw XML by removing the top-level styles named `Label`, `Grid`, `List` and
        /// `ListItem`; nested styles with those names are kept. Empty or null data is returned as
        /// given.
        /// </summary>
        internal static byte[] DeserializeFromVersion0To1(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                // Matches are collected first and removed afterwards, so the node list is not
                // changed while it is being enumerated.
                List<XmlNode> classesToRemove = new List<XmlNode>();
                foreach (XmlNode themeStyleNode in themeStylesDocument.DocumentElement.SelectNodes("ThemeStyle"))
                {
                    string themeStyleName = themeStyleNode.Attributes["Name"].Value;
                    if (themeStyleName == "Label" ||
                        themeStyleName == "Grid" ||
                        themeStyleName == "List" ||
                        themeStyleName == "ListItem"
                        )
                    {
                        classesToRemove.Add(themeStyleNode);
                    }
                }

                foreach (XmlNode node in classesToRemove)
                {
                    themeStylesDocument.DocumentElement.RemoveChild(node);
                }

                result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                part.Dirty = false;
            }

            return result;
        }

        /// <summary>
        /// Rewrites every `sd_font_size` property, at any depth, whose length value uses the `pt`
        /// unit into the same number with the `dip` unit. Example: `12pt` becomes `12dip`. Values
        /// in other units, or that are not valid CSS lengths, are left as they are.
        /// </summary>
        internal static byte[] DeserializeFromVersion1To2(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                foreach (XmlNode propertyNode in themeStylesDocument.DocumentElement.SelectNodes("//Property[@Name='sd_font_size']"))
                {
                    decimal value;
                    string unit;
                    if (LengthPropertyValidator.IsCssValid(propertyNode.InnerText, out value, out unit)
                         && unit == "pt")
                    {
                        propertyNode.InnerText = string.Format("{0}dip", value);
                    }
                }
                result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                part.Dirty = false;
            }

            return result;
        }

        /// <summary>
        /// Only for smart-device themes, renames every nested style to its parent's name followed
        /// by its own, walking top-down and breadth-first. Because parents are renamed before their
        /// children, the names stack. Example: `Grid` &gt; `Row` &gt; `Cell` becomes `Grid`,
        /// `GridRow`, `GridRowCell`. Matching `ThemeStyleName` property text is updated too. Other
        /// themes only have their XML re-encoded.
        /// </summary>
        internal static byte[] DeserializeFromVersion2To3(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                Theme theme = part.KBObject as Theme;
                if (theme != null && theme.Type == Elderen.Common.Properties.Theme.Type_Enum.Smartdevice)
                {
                    // Outer-most theme styles first (only inner-most were allowed previously).
                    var themeStylesToRename = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

                    var nodeQueue = new Queue<XmlNode>();
                    foreach (XmlNode themeStyleNode in themeStylesDocument.DocumentElement.SelectNodes("ThemeStyle"))
                    {
                        nodeQueue.Enqueue(themeStyleNode);
                    }

                    // Rename all theme styles to <ParentTheme><ThemeStyle>.
                    while (nodeQueue.Any())
                    {
                        XmlNode themeStyleNode = nodeQueue.Dequeue();

                        XmlNode parentThemeStyleNode = themeStyleNode.ParentNode;
                        if (parentThemeStyleNode != null && parentThemeStyleNode.LocalName == "ThemeStyle")
                        {
                            string originalName = themeStyleNode.Attributes["Name"].Value;
                            string newName = parentThemeStyleNode.Attributes["Name"].Value + originalName;
                            // Keyed case-insensitively by the original name. When two nested
                            // styles share an original name, the one renamed last decides what
                            // predefined references are rewritten to.
                            themeStylesToRename[originalName] = newName;

                            themeStyleNode.Attributes["Name"].Value = newName;
                            XmlNode nameNode = themeStyleNode.SelectSingleNode("Properties/Property[@Name = 'ThemeStyleName']");
                            if (nameNode != null)
                            {
                                nameNode.InnerText = newName;
                            }
                        }

                        foreach (XmlNode childNode in themeStyleNode.SelectNodes("ThemeStyle"))
                        {
                            nodeQueue.Enqueue(childNode);
                        }
                    }

                    // Change PredefinedTypes references to ThemeStyle.
                    foreach (XmlNode typeNode in themeStylesDocument.DocumentElement.SelectNodes("PredefinedTypes/Type"))
                    {
                        XmlAttribute typeAttribute = typeNode.Attributes["ID"];
                        if (typeAttribute != null && themeStylesToRename.ContainsKey(typeAttribute.Value))
                        {
                            typeAttribute.Value = themeStylesToRename[typeAttribute.Value];
                        }

                        XmlNode defaultNode = typeNode.SelectSingleNode("Default");
                        if (defaultNode != null && themeStylesToRename.ContainsKey(defaultNode.InnerText))
                        {
                            defaultNode.InnerText = themeStylesToRename[defaultNode.InnerText];
                        }
                    }
                }

                result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                part.Dirty = false;
            }

            return result;
        }

        /// <summary>
        /// Renames the `sd_key_color` property of the top-level `Application` style to
        /// `action_tint_color`. Only when that property exists are the re-encoded bytes returned
        /// and the part marked clean; otherwise the input bytes are returned as given.
        /// </summary>
        internal static byte[] DeserializeFromVersion4To6(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                const string ApplicationName = "Application";
                const string OldKeyColorPropName = "sd_key_color";
                const string NewKeyColorPropName = "action_tint_color";

                XmlElement applicationKeyColorPropertyNode = themeStylesDocument.DocumentElement.SelectSingleNode("ThemeStyle[@Name='" + ApplicationName + "']/Properties/Property[@Name='" + OldKeyColorPropName + "']") as XmlElement;
                if (applicationKeyColorPropertyNode != null)
                {
                    applicationKeyColorPropertyNode.SetAttribute("Name", NewKeyColorPropName);
                    result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                    part.Dirty = false;
                }
            }

            return result;
        }

        /// <summary>
        /// When the theme's palette holds a color named `KeyColor` or `Key Color`, appends an
        /// `action_tint_color` property with that color's name to the `Properties` of the style
        /// whose `Id` equals the `Application` theme class id. Only the first such palette color is
        /// used. If the `Application` class does not exist, the loop ends and the data is
        /// unchanged.
        /// </summary>
        internal static byte[] DeserializeFromVersion5To6(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                Theme theme = part.KBObject as Theme;
                if (theme != null && theme.ColorPalette != null)
                {
                    foreach (PaletteColor paletteColor in theme.ColorPalette.ThemeColors.PaletteColors)
                    {
                        if (paletteColor.Name == "KeyColor" || paletteColor.Name == "Key Color")
                        {
                            const string ApplicationName = "Application";
                            const string NewKeyColorPropName = "action_tint_color";

                            ThemeClass applicationTheme = ThemeClass.Get(part.Model, ApplicationName);
                            if (applicationTheme == null)
                            {
                                break;
                            }

                            XmlDocument themeStylesDocument = new XmlDocument();
                            themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                            // The style is matched by theme class id, so this upgrade relies on
                            // the id-keyed layout written for referenceable styles. The property
                            // is appended whether or not one with that name is already present.
                            XmlNode applicationParentNode = themeStylesDocument.DocumentElement.SelectSingleNode(string.Format("ThemeStyle[@Id={0}]/Properties", applicationTheme.Id));
                            if (applicationParentNode != null)
                            {
                                XmlElement applicationColorPropertyNode = themeStylesDocument.CreateElement("Property");
                                applicationParentNode.AppendChild(applicationColorPropertyNode);
                                applicationColorPropertyNode.SetAttribute("Name", NewKeyColorPropName);
                                applicationColorPropertyNode.InnerText = paletteColor.Name;
                            }

                            result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                            part.Dirty = false;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Maps each basic palette color name to theme class names, and each class to the
        /// properties that default to that palette color. `DeserializeFromVersion6To7` uses it to
        /// write those defaults explicitly. Example: the palette color `Text` gives `Button` its
        /// `color` property.
        /// </summary>
        private readonly static IDictionary<string, IDictionary<string, string[]>> s_OldBasicColors =
            new Dictionary<string, IDictionary<string, string[]>>()
            {
                { "Base" ,
                    new Dictionary<string, string[]>()
                    {
                        { "Application", new[] { "background_color" } }
                    }
                },
                { "Dominant",
                    new Dictionary<string, string[]>()
                    {
                        { "ApplicationBars", new[] {"background_color"} },
                        { "Attribute", new[] {"background_color"} },
                        { "Button", new[] {"background_color"} },
                        { "MenuItem", new[] {"background_color"} },
                        { "Grid", new[] {"background_color"} },
                        { "GridRow", new[] {"background_color"} },
                        { "Group", new[] {"background_color"} },
                        { "GroupSeparator", new[] {"background_color"} },
                        { "HorizontalLine", new[] {"background_color"} },
                        { "Image", new[] {"background_color"} },
                        { "Tab", new[] {"background_color"} },
                        { "Table", new[] {"background_color"} },
                        { "TabPage", new[] {"background_color"} },
                        { "TextBlock", new[] {"background_color"} }
                    }
                },
                { "Text",
                    new Dictionary<string, string[]>()
                    {
                        { "ApplicationBars", new[] {"color"} },
                        { "Attribute", new[] {"color"} },
                        { "Button", new[] {"color"} },
                        { "MenuItem", new[] {"color"} },
                        { "TabPage", new[] {"color"} },
                        { "TextBlock", new[] {"color"} }
                    }
                },
                { "Accent",
                    new Dictionary<string, string[]>()
                    {
                        { "Attribute", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "Button", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "MenuItem", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "Grid", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "GridRow", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "Group", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "GroupSeparator", new[] {"sd_border_color"} },
                        { "Image", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "Tab", new[] {"highlighted_background_color", "sd_border_color", "tab_strip_indicator_color" } },
                        { "Table", new[] {"highlighted_background_color", "sd_border_color"} },
                        { "TabPage", new[] {"highlighted_background_color"} },
                        { "TextBlock", new[] { "highlighted_background_color", "sd_border_color" } }
                    }
                },
                { "Accent Text",
                    new Dictionary<string, string[]>()
                    {
                        { "Attribute", new[] {"highlighted_color"} },
                        { "Button", new[] {"highlighted_color"} },
                        { "MenuItem", new[] {"highlighted_color"} },
                        { "TabPage", new[] {"highlighted_color"} },
                        { "TextBlock", new[] {"highlighted_color"} }
                    }
                }
            };

        /// <summary>
        /// Exposes the five palette color names that have old default mappings: `Base`, `Dominant`,
        /// `Text`, `Accent` and `Accent Text`.
        /// </summary>
        public static IEnumerable<string> OldBasicColors
        {
            get
            {
                return s_OldBasicColors.Keys;
            }
        }

        /// <summary>
        /// For each non-custom palette color that appears in `s_OldBasicColors`, looks up each
        /// mapped theme class by name. On the style with that class's id, it adds every mapped
        /// property that is missing, using the palette color's name as the value. Properties
        /// already present are kept. Styles without a `Properties` element get nothing. Bytes are
        /// re-encoded only when something was added.
        /// </summary>
        internal static byte[] DeserializeFromVersion6To7(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                bool dirty = false;
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                Theme theme = part.KBObject as Theme;
                if (theme != null && theme.ColorPalette != null)
                {
                    foreach (PaletteColor paletteColor in theme.ColorPalette.ThemeColors.PaletteColors)
                    {
                        IDictionary<string, string[]> defaultClassStyleColors;
                        // Custom palette colors are skipped, so only palette colors that are not
                        // custom get explicit property values.
                        if (paletteColor.Color.Type != ColorType2Enum.Custom
                            && s_OldBasicColors.TryGetValue(paletteColor.Name, out defaultClassStyleColors))
                        {
                            foreach (KeyValuePair<string, string[]> defaultColors in defaultClassStyleColors)
                            {
                                ThemeClass applicationTheme = ThemeClass.Get(part.Model, defaultColors.Key);
                                if (applicationTheme != null)
                                {
                                    XmlNode xmlNode = themeStylesDocument.DocumentElement.SelectSingleNode(string.Format("ThemeStyle[@Id={0}]/Properties", applicationTheme.Id));
                                    if (xmlNode != null)
                                    {
                                        string[] propertyNames = defaultColors.Value;
                                        foreach (string propertyName in propertyNames)
                                        {
                                            if (xmlNode.SelectSingleNode(string.Format("Property[@Name='{0}']", propertyName)) == null)
                                            {
                                                XmlElement applicationColorPropertyNode = themeStylesDocument.CreateElement("Property");
                                                xmlNode.AppendChild(applicationColorPropertyNode);
                                                applicationColorPropertyNode.SetAttribute("Name", propertyName);
                                                applicationColorPropertyNode.InnerText = paletteColor.Name;

                                                dirty = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (dirty)
                {
                    result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                    part.Dirty = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Every non-empty `line_color` property, at any depth, gets a sibling
        /// `tab_strip_indicator_color` property with the same value, and the original is kept. The
        /// input is returned unchanged when no property qualified.
        /// </summary>
        internal static byte[] DeserializeFromVersion7To8(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                bool dirty = false;
                foreach (XmlNode propertyNode in themeStylesDocument.DocumentElement.SelectNodes("//Property[@Name='line_color']"))
                {
                    if (!string.IsNullOrEmpty(propertyNode.InnerText))
                    {
                        XmlElement newPropertyNode = themeStylesDocument.CreateElement("Property");
                        newPropertyNode.SetAttribute("Name", "tab_strip_indicator_color");
                        newPropertyNode.InnerText = propertyNode.InnerText;
                        propertyNode.ParentNode.AppendChild(newPropertyNode);
                        dirty = true;
                    }
                }

                if (dirty)
                {
                    result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                    part.Dirty = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Expands each non-empty `sd_border_radius` on a top-level style into `sd_borders_radius`
        /// plus four corner properties, then removes the original. Example: `4dip` yields
        /// `sd_borders_radius` set to `4dip 4dip 4dip 4dip ` (with a trailing space) and each
        /// corner set to `4dip`.
        /// </summary>
        internal static byte[] DeserializeFromVersion8To9(ThemeStylesPart part, byte[] data)
        {
            byte[] result = data;

            if (data != null && data.Length > 0)
            {
                XmlDocument themeStylesDocument = new XmlDocument();
                themeStylesDocument.LoadXml(Encoding.UTF8.GetString(data));

                bool dirty = false;
                foreach (XmlNode propertyNode in themeStylesDocument.DocumentElement.SelectNodes("ThemeStyle/Properties/Property[@Name='sd_border_radius']"))
                {
                    if (!string.IsNullOrEmpty(propertyNode.InnerText))
                    {
                        string[] radiusProperties =
                            {
                                "sd_border_top_left_radius",
                                "sd_border_top_right_radius",
                                "sd_border_bottom_left_radius",
                                "sd_border_bottom_right_radius"
                            };

                        // Builds an XPath predicate that matches a `Property` named after any of
                        // the four corner properties or `sd_borders_radius`. The expansion runs
                        // only when this predicate, evaluated from the current property node,
                        // selects nothing.
                        string radiusPropertiesCheckCondition = string.Format("Property[{0}]",
                            string.Join(" or ", radiusProperties.Append("sd_borders_radius").Select(propName => string.Format("@Name = '{0}'", propName))));

                        if (propertyNode.SelectSingleNode(radiusPropertiesCheckCondition) == null)
                        {
                            XmlNode newBorderRadiusNode = propertyNode.ParentNode;

                            XmlElement newPropertyNode = themeStylesDocument.CreateElement("Property");
                            newPropertyNode.SetAttribute("Name", "sd_borders_radius");
                            newPropertyNode.InnerText = string.Format("{0} {0} {0} {0} ", propertyNode.InnerText);
                            newBorderRadiusNode.AppendChild(newPropertyNode);

                            foreach (string radiusPropertyName in radiusProperties)
                            {
                                XmlElement newRadiusPropertyNode = themeStylesDocument.CreateElement("Property");
                                newRadiusPropertyNode.SetAttribute("Name", radiusPropertyName);
                                newRadiusPropertyNode.InnerText = propertyNode.InnerText;
                                newBorderRadiusNode.AppendChild(newRadiusPropertyNode);
                            }

                            // The original node is removed only after its value has been copied
                            // into the new siblings. Because the loop reads from a node list built
                            // in advance, removing the node here does not break the iteration.
                            newBorderRadiusNode.RemoveChild(propertyNode);
                            dirty = true;
                        }
                    }
                }
                if (dirty)
                {
                    result = Encoding.UTF8.GetBytes(themeStylesDocument.OuterXml);
                    part.Dirty = false;
                }
            }

            return result;
        }
    }
}
