/*
 * Converts layout elements of a pattern instance to and from an XML clipboard document whose Root
 * holds Controls, and optionally GridData and Variables. It also imports palettes, themes, design
 * systems, SDTs and data providers from the same kind of document. Serialize gathers the variables
 * and layout grids the elements use, writes the controls without ids, adds grid data and variable
 * definitions, and then collapses each stencil table into a compact stencil element. Deserialize
 * expands those stencil elements back into full tables, adds the variables to the panel, and
 * inserts each control. The inserted elements get fresh unique ids and unclashing control names,
 * and the resulting old-to-new name map renames the pasted grid data. Stencil swap and refresh use
 * both directions: the element is serialized, removed and deserialized again against the current
 * stencil layout.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Xml;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
    public static class GxmlSerializer
    {
        #region Constants

        const string Root = "Root";
        const string GridData = "GridData";
        const string Variables = "Variables";
        const string Controls = "Controls";
        const string CONTROL_NAME_FOR_STENCIL = "controlNameForStencil";
        /// <summary>
        /// Only the length of this value is used. A stencilRef attribute starts with a prefix of
        /// this length plus one separator character. ExpandStencil and CollapseStencil remove both
        /// to get the stencil's qualified name, which matches the "type-name" form that GetLayout
        /// writes.
        /// </summary>
        const string stencilGuid = "624a8b31-36f0-4292-adba-2d270d1e3537";

        #endregion

        #region Serialize

        /// <summary>
        /// Uses a stencil provider that reads stencils from the element's own model.
        /// </summary>
        public static XmlDocument Serialize(PatternInstanceElement elem)
        {
            return Serialize(elem, new StencilProviderFromModel(elem.Instance.Model));
        }


        /// <summary>
        /// Wraps the single element in a collection so that it goes through the same path as a
        /// multi-element copy. Used variables are always included.
        /// </summary>
        public static XmlDocument Serialize(PatternInstanceElement elem, IStencilProvider provider)
        {
            PatternInstanceElementCollection col = new PatternInstanceElementCollection();
            col.Add(elem);
            return Serialize(col, true, provider);
        }

        public static XmlDocument Serialize(PatternInstanceElementCollection elements)
        {
            return Serialize(elements, true);
        }

        /// <summary>
        /// An empty collection has no model to take a provider from, so the provider is null. This
        /// is harmless because the main overload skips stencil collapsing when there are no
        /// elements.
        /// </summary>
        internal static XmlDocument Serialize(PatternInstanceElementCollection elements, bool serializeUsedVariables)
        {
            return Serialize(elements, serializeUsedVariables, elements.Count > 0 ? new StencilProviderFromModel(elements[0].Instance.Model) : null);
        }

        /// <summary>
        /// Order matters here. Related data is gathered first, then controls are written, grid data
        /// and variables are added, and stencils are collapsed last. Because collapsing comes last,
        /// the variable and type scans below still see the full contents of every stencil.
        /// </summary>
        static XmlDocument Serialize(PatternInstanceElementCollection elements, bool serializeUsedVariables, IStencilProvider provider)
        {
            HashSet<string> panelGridsToSerialize = new HashSet<string>();
            // A null dictionary makes GetRelatedData skip variable collection entirely. The later
            // variable block is also skipped, so the null value is never read.
            Dictionary<string, Variable> usedVariables = serializeUsedVariables ? new Dictionary<string, Variable>() : null;
            foreach (PatternInstanceElement elem in elements)
                GetRelatedData(elem, usedVariables, panelGridsToSerialize);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(Root);
            doc.AppendChild(root);

            XmlElement controlsNode = doc.CreateElement(Controls);
            // removeIds strips every id attribute below Controls. A pasted copy then gets its
            // unique ids from NewGuids during deserialization rather than carrying the source's
            // ids.
            elements.ToXml(controlsNode, SerializationFormat.XmlDefinition);
            removeIds(controlsNode);
            root.AppendChild(controlsNode);

            if (panelGridsToSerialize.Count > 0)
            {
                // Grid data is looked up through the panel of the first element only. All copied
                // elements are therefore taken to live in the same panel.
                var panel = elements[0].GetPanelElement();
                if (panel != null)
                {
                    PatternInstanceElementCollection gridDatasToSerialize = new PatternInstanceElementCollection();
                    foreach (var gridName in panelGridsToSerialize)
                    {
                        var gridData = LayoutReferenceHelper.GetGridData(panel, gridName);
                        if (gridData != null)
                        {
                            // The grid names set is passed as null, so layout grids nested inside
                            // grid data are not followed. The variables that the grid data uses
                            // are still collected.
                            GetRelatedData(gridData, usedVariables, null);
                            gridDatasToSerialize.Add(gridData);
                        }
                    }
                    if (gridDatasToSerialize.Count > 0)
                    {
                        XmlElement gridDataNode = doc.CreateElement(GridData);
                        gridDatasToSerialize.ToXml(gridDataNode, SerializationFormat.XmlDefinition);
                        // The GridData node is appended only when ToXml wrote more than one
                        // attribute or at least one child node.
                        if (gridDataNode.Attributes.Count > 1 || gridDataNode.ChildNodes.Count > 0)
                            root.AppendChild(gridDataNode);
                    }
                }
            }
            if (serializeUsedVariables)
            {
                HashSet<string> variablesToSerializeInFull = new HashSet<string>();
                // Only data and item elements are scanned, because these are the nodes that carry
                // an attribute binding.
                foreach (XmlElement dataElement in controlsNode.SelectNodes(".//*[self::data or self::item]").OfType<XmlElement>())
                {
                    string attributeName = dataElement.GetAttribute("attribute");
                    if (!string.IsNullOrEmpty(attributeName))
                    {
                        // A leading '&' marks a variable. Its name without the '&' is recorded, so
                        // that only variables actually bound by controls are written out in full.
                        // For example, "&Total" records "Total".
                        if (attributeName[0] == '&')
                        {
                            attributeName = attributeName.Remove(0, 1);
                            variablesToSerializeInFull.Add(attributeName);
                        }
                        else
                        {
                            // Any other value is treated as a model attribute, and its type is
                            // stamped onto the node. GetControls later groups bound controls by
                            // element name plus this type.
                            Jalnora.Elderen.Common.Objects.Attribute correspondingAttribute = Jalnora.Elderen.Common.Objects.Attribute.Get(elements[0].InstancePart.Model, attributeName);
                            dataElement.SetAttribute("type", correspondingAttribute.Type.ToString());
                        }
                    }
                }

                if (variablesToSerializeInFull.Count > 0)
                {
                    // usedVariables may hold more variables than the bound ones. Only those whose
                    // names were recorded above are serialized.
                    IEnumerable<Variable> varsToSerializeFull = usedVariables.Where(pair => variablesToSerializeInFull.Contains(pair.Key)).Select(pair => pair.Value);
                    SerializeVariables(doc, varsToSerializeFull);
                }
            }

            if (elements.Count > 0)
                CollapseStencils(controlsNode, provider, GetLayoutType(elements[0]));
            return doc;
        }

        /// <summary>
        /// Each variable is written to its own scratch document through an XmlWriter. The result is
        /// HTML-decoded, wrapped in a Variable element carrying its Name, and placed under a new
        /// Variables element. A second call adds a second Variables element.
        /// </summary>
        internal static void SerializeVariables(XmlDocument doc, IEnumerable<Variable> variables)
        {
            XmlElement varsNode = doc.CreateElement(Variables);
            doc.DocumentElement.AppendChild(varsNode);
            foreach (Variable var in variables)
            {
                XmlDocument varSerialization = new XmlDocument();
                using (XmlWriter writer = varSerialization.CreateNavigator().AppendChild())
                {
                    writer.WriteStartDocument();
                    var.SerializeToXml<KMString>(writer);
                    writer.WriteEndDocument();
                    writer.Close();
                    var newNode = doc.CreateDocumentFragment();
                    // HtmlDecode turns entity-encoded markup in the variable serialization back
                    // into literal markup before it is parsed as InnerXml. Without it, the
                    // fragment would be stored as escaped text.
                    newNode.InnerXml = HttpUtility.HtmlDecode(varSerialization.FirstChild.OuterXml);
                    XmlElement varNode = doc.CreateElement("Variable");
                    varNode.SetAttribute("Name", var.Name);
                    varNode.AppendChild(newNode);
                    varsNode.AppendChild(varNode);
                }
            }
        }

        /// <summary>
        /// Recurses depth-first over the child elements, removing the id attribute at every level.
        /// </summary>
        private static void removeIds(XmlElement xs)
        {
            xs.RemoveAttribute("id");

            foreach (XmlElement x in xs)
            {
                removeIds(x);
            }
        }

        /// <summary>
        /// Walks the whole element tree. Variables are keyed by name, so a variable used several
        /// times is stored once, with the last occurrence winning. The controlName of every
        /// LayoutGrid is added to gridNames. Either collection may be null to skip that kind of
        /// data.
        /// </summary>
        private static void GetRelatedData(PatternInstanceElement elem, Dictionary<string, Variable> variables, HashSet<string> gridNames)
        {
            if (variables != null)
            {
                foreach (var v in PatternDataItemHelper.GetUsedVariables(elem))
                    variables[v.Name] = v;
            }
            if (gridNames != null)
            {
                if (elem.Type == "LayoutGrid")
                {
                    string name = elem.Attributes.GetPropertyValue<string>("controlName");
                    gridNames.Add(name);
                }
            }
            foreach (var child in elem.Children)
                GetRelatedData(child, variables, gridNames);
        }
        #endregion

        #region Deserialize

        /// <summary>
        /// Returns a map from each original control name to the new name it received. The map is
        /// empty when xml is null, and null when the document is not rooted at Root or has no
        /// /Root/Controls.
        /// </summary>
        public static Dictionary<string, string> Deserialize(PatternInstanceElement parent, XmlDocument xml)
        {
            return Deserialize(parent, xml, new StencilProviderFromModel(parent.Instance.Model));
        }

        public static Dictionary<string, string> Deserialize(PatternInstanceElement parent, XmlDocument xml, IStencilProvider provider)
        {
            return DeserializeMultiple(parent, xml, provider);
        }

        /// <summary>
        /// Every top-level control is deserialized on its own, so each one goes through the
        /// insertion and renaming logic of DeserializeSingle. Grid data is applied once at the end,
        /// using the combined rename map.
        /// </summary>
        private static Dictionary<string, string> DeserializeMultiple(PatternInstanceElement parent, XmlDocument xml, IStencilProvider provider)
        {
            if (xml == null)
                return new Dictionary<string, string>();
            if (xml.FirstChild.Name != Root)
                return null;

            XmlElement controlsElement = xml.DocumentElement.SelectSingleNode("/Root/Controls") as XmlElement;
            if (controlsElement == null)
                return null;

            // Collapsed stencil elements are replaced in place by full tables that use the layout
            // type (SD or Web) of the target.
            ExpandStencils(controlsElement, provider, GetLayoutType(parent));

            Dictionary<string, string> chidren = new Dictionary<string, string>();
            // Variables are added before any control is created, so that controls bound to them
            // can resolve their references.
            AddVariables(parent, xml);
            foreach (XmlElement elem in controlsElement.SelectNodes("*"))
            {
                // A fresh Root/Controls document holds just this one control. That document has no
                // GridData element, so the AddGridData call inside DeserializeSingle does nothing,
                // and grid data is handled only by the call after the loop.
                XmlDocument d = new XmlDocument();
                d.AppendChild(d.CreateElement(Root));
                XmlElement childrenNode = d.CreateElement(Controls);
                d.FirstChild.AppendChild(childrenNode);
                childrenNode.AppendChild(d.ImportNode(elem, true));
                Dictionary<string, string> ch = DeserializeSingle(parent, d, provider);
                // Union drops only pairs that are equal in both key and value, and ToDictionary
                // requires the remaining keys to be distinct.
                chidren = chidren.Union(ch).ToDictionary(s => s.Key, s => s.Value);
            }
            AddGridData(parent, chidren, xml);
            return chidren;
        }

        /// <summary>
        /// For each palette element that has children, the palette is found by name or created and
        /// saved. Each color element then finds or creates a ThemeColor of that name. The palette
        /// entry with that color's Id is added or updated with the parsed color. Each palette is
        /// saved once, after all its colors.
        /// </summary>
        public static void AddColorPalette(KBModel model, XmlDocument xml, KBObject parent)
        {
            XmlElement ps = xml.SelectSingleNode("/Root/Palettes") as XmlElement;
            if (ps == null)
                return;
            foreach (XmlElement p in ps)
            {
                // The null-conditional gives a null count when ChildNodes is null, and null < 1 is
                // false, so only an existing empty node list is skipped.
                if (p.ChildNodes?.Count < 1)
                    continue;
                string paletteName = p.GetAttribute("name");
                ColorPalette cp = ColorPalette.Get(model, paletteName);
                if (cp == null)
                {
                    cp = new ColorPalette(model) { Name = paletteName };
                    cp.Save();
                }
                foreach (XmlElement c in p)
                {
                    string colorName = c.GetAttribute("name");
                    string colorValue = c.GetAttribute("color");
                    var tc = ThemeColor.Get(model, colorName);
                    if (tc == null)
                    {
                        tc = KBObject.Create<ThemeColor>(model);
                        // If the color cannot be created, the whole import stops. Palettes saved
                        // earlier stay saved, but changes already made to the current palette are
                        // not saved.
                        if (tc == null)
                            return;
                        tc.Name = colorName;
                        tc.Save();
                    }
                    // ColorTranslator.FromHtml accepts HTML color forms such as "#RRGGBB" or named
                    // colors. Other text makes it throw.
                    ColorType2 ct = new ColorType2(ColorTranslator.FromHtml(colorValue));
                    var pc = cp.ThemeColors.PaletteColors.FirstOrDefault(paletteColor => paletteColor.Id == tc.Id);
                    if (pc == null)
                    {
                        pc = new Elderen.Common.Objects.Themes.PaletteColor(tc.Id, colorName, ct);
                        cp.ThemeColors.PaletteColors.Add(pc);
                    }
                    else
                    {
                        pc.Color = ct;
                    }
                    // Both the entry and its collection are flagged for update, so that the next
                    // palette save writes them.
                    pc.Mode = Common.Mode.Update;
                    cp.ThemeColors.Mode = Common.Mode.Update;
                }
                cp.Save();
            }

        }

        /// <summary>
        /// Returns the last theme this call created, or null if every named theme already existed.
        /// An existing theme is reused only if its type matches the type requested for the import.
        /// </summary>
        public static Theme AddThemes(KBModel model, XmlDocument xml, KBObject parent)
        {
            XmlElement themesList = xml.SelectSingleNode("/Root/Themes") as XmlElement;
            if (themesList == null)
                return null;

            Theme newThemeObj = null;
            foreach (XmlElement t in themesList.ChildNodes)
            {
                string themeName = t.GetAttribute("name");
                string forMobile = t.GetAttribute("importFor");
                // An importFor of exactly "Web" selects the web theme type. Any other value,
                // including an empty one, selects the smart-device type.
                string themeType = (forMobile == "Web")? "ThemeForWeb" : "ThemeForSmartDevices";
                Theme thObj = Theme.Get(model, themeName);
                if (thObj == null)
                {
                    KBObjectDescriptor objType = KBObjectDescriptor.Get(themeType);
                    // If the descriptor is missing, processing stops and the remaining theme
                    // elements are not imported.
                    if (objType == null)
                        return newThemeObj;
                    thObj = objType.CreateInstance(model) as Theme;
                    thObj.Name = themeName;
                    newThemeObj = thObj;
                    thObj.Save();
                }
                else
                {
                    // The type check compares the full descriptor name. The message labels the
                    // existing theme as Web whenever that name ends in "Web".
                    if (thObj.TypeDescriptor.Name != themeType)
                        throw new Exception($"Trying to import a theme for {((forMobile == "Web") ? "Web" : "Mobile" )}, but a theme with the same name already exists for {(thObj.TypeDescriptor.Name.EndsWith("Web") ? "Web" : "Mobile")}. Please rename your theme before importing.");
                }
                // A color palette with the same name as the theme is linked to it. An earlier
                // AddColorPalette call is what makes that palette available.
                ColorPalette cp = ColorPalette.Get(model, themeName);
                if (cp != null)
                {
                    KBObjectReference cpr = new KBObjectReference(cp);
                    thObj.SetPropertyValue("idColorPalette", cpr);
                }
                if (t.HasChildNodes)
                {
                    foreach (XmlElement child in t.ChildNodes)
                    {
                        string styleName = child.GetAttribute("name");
                        string parentStyleName = child.GetAttribute("parentName");
                        // Transformation children, compared without regard to case, become new
                        // transforms on the ThemeStylesPart. The transform's content comes from
                        // the child's inner XML.
                        if (child.Name.Equals("Transformation", StringComparison.OrdinalIgnoreCase))
                        {
                            KBObjectPart thsPart;
                            if (thObj.Parts.TryGetValue(typeof(ThemeStylesPart).GUID, out thsPart))
                            {
                                ThemeStylesPart thsObj = thsPart as ThemeStylesPart;
                                if (thsObj != null)
                                {
                                    Elderen.Common.Objects.Themes.ThemeTransform newTransform = new Elderen.Common.Objects.Themes.ThemeTransform(thsObj);
                                    newTransform.Name = styleName;
                                    newTransform.DeserializeFromXml(child.InnerXml);
                                    thsObj.Transforms.Add(newTransform);
                                }
                            }
                        }
                        else
                        {
                            // An existing style with this name is overwritten in place. A missing
                            // Class style needs an existing parent style, and a missing Selector
                            // is created only for web themes. In both cases the child is skipped
                            // when its condition fails.
                            Elderen.Common.Objects.Themes.ThemeStyle ts = thObj.ThemeStyles.GetStyle(styleName);
                            if (ts == null)
                            {
                                Elderen.Common.Objects.Themes.ThemeStyle parentTS = thObj.ThemeStyles.GetStyle(parentStyleName);
                                switch (child.Name)
                                {
                                    case "Class":
                                        if (parentTS == null)
                                            continue;
                                        ts = new Jalnora.Elderen.Common.Objects.Themes.GxClassThemeStyle(thObj.ThemeStyles, parentTS, parentTS.BaseClassName);
                                        ts.Name = styleName;
                                        parentTS.Styles.Add(ts);
                                        break;
                                    case "Selector":
                                        if (!themeType.EndsWith("Web"))
                                            continue;
                                        ts = new Jalnora.Elderen.Common.Objects.Themes.ClassThemeStyle(thObj.ThemeStyles, parentTS);
                                        ts.Name = styleName;
                                        thObj.ThemeStyles.Styles.Add(ts);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // The style is rebuilt from the child's inner XML. Its name is then
                            // set again explicitly, and its style collection is marked dirty so
                            // that the save writes it.
                            ts.DeserializeFromXml(child.InnerXml);
                            ts.SetPropertyValue("ThemeStyleName", styleName);
                            ts.Styles.Dirty = true;
                        }
                    }
                }
                // The theme and its styles are flagged dirty so that Save persists the changes,
                // including changes to a theme that already existed.
                thObj.Dirty = true;
                thObj.ThemeStyles.Dirty = true;
                thObj.Save();
            }

            return newThemeObj;
        }

        /// <summary>
        /// Returns the last design system this call created, or null if all of them existed. Each
        /// design system element is resolved under parent, or under a module named by its parent
        /// attribute.
        /// </summary>
        public static DesignSystem AddDesignSystem(KBModel model, XmlDocument xml, KBObject parent)
        {
            XmlElement dsList = xml.SelectSingleNode("/Root/DesignSystems") as XmlElement;
            if (dsList == null)
                return null;

            DesignSystem newDSObj = null;
            foreach (XmlElement s in dsList)
            {
                string getDSParent = s.GetAttribute("parent");
                string currentDSName = s.GetAttribute("name");
                string ds = currentDSName;

                KBObject designSystemParent = parent;
                // A parent attribute makes the lookup name "parent.name". For example, parent "UI"
                // and name "Core" look up "UI.Core".
                if (!string.IsNullOrEmpty(getDSParent))
                {
                    var parentName = new QualifiedName(getDSParent);
                    ds = getDSParent + "." + currentDSName;
                    designSystemParent = Module.Get(model, parentName);

                    // When the module is not found, a new module is created under parent and
                    // saved, and it becomes the container for the new design system.
                    if (designSystemParent == null)
                    {
                        Module f = new Module(model);
                        f.Name = currentDSName;
                        f.Parent = parent;
                        designSystemParent = f;
                        designSystemParent.Save();
                    }
                }                

                DesignSystem thObj = DesignSystem.Get(model, new QualifiedName(ds));
                if (thObj == null)
                {
                    thObj = DesignSystem.Create(model);
                    thObj.Name = currentDSName;
                    thObj.Parent = designSystemParent;
                    newDSObj = thObj;
                }
                if (s.HasChildNodes)
                {
                    // Tokens and styles children fill a scratch design system. All three sources
                    // are then copied onto the target, so any part with no matching child takes
                    // whatever the scratch object holds.
                    DesignSystem tempObj = DesignSystem.Create(model);
                    foreach (XmlElement child in s.ChildNodes)
                    {
                        switch (child.Name.ToLower())
                        {
                            case "tokens":
                                tempObj.DesignTokens.Source = child.InnerText;
                                tempObj.DesignTokens.Dirty = true;
                                tempObj.DesignTokens.Save();
                                break;
                            case "styles":
                                tempObj.DesignStyles.Source = child.InnerText;
                                tempObj.DesignStyles.Dirty = true;
                                tempObj.DesignStyles.Save();
                                break;
                            default:
                                break;
                        }
                    }
                    thObj.DesignTokens.Source = tempObj.DesignTokens.Source;
                    thObj.DesignTokens.Dirty = true;
                    thObj.DesignTokens.Save();
                    thObj.DesignStyles.Source = tempObj.DesignStyles.Source;
                    thObj.DesignStyles.Dirty = true;
                    thObj.DesignStyles.Save();
                    thObj.DesignElements.Source = tempObj.DesignElements.Source;
                    thObj.DesignElements.Dirty = true;
                    thObj.DesignElements.Save();
                }
                thObj.Dirty = true;
                // ForceSave makes the design system save even when no other change flag would
                // cause a write.
                thObj.Save(new KBObjectSavePreferences
                {
                    ForceSave = true
                });
            }

            return newDSObj;
        }

        /// <summary>
        /// SDTs are written into a TestData folder under parent, which is created when missing. The
        /// SDT's structure is replaced with a fresh root level. An SDT is saved only if its element
        /// has item children.
        /// </summary>
        public static void AddSDTs(KBModel model, XmlDocument xml, KBObject parent)
        {
            XmlElement sdtList = xml.SelectSingleNode("/Root/SDTs") as XmlElement;
            if (sdtList == null || sdtList.ChildNodes.Count == 0)
                return;

            string folderName = "TestData";
            Folder f;
            string testDataFolder = parent.QualifiedNameString + "." + folderName;
            f = Folder.Get(model, new QualifiedName(testDataFolder));

            if (f == null)
            {
                f = Folder.Create(model);
                f.Name = folderName;
                f.Parent = parent;
                f.Save();
            }

            foreach (XmlElement sdt in sdtList.ChildNodes)
            {
                string sdtName = sdt.GetAttribute("name");
                string sdtFullName = parent.QualifiedNameString + "." + sdtName;
                // The SDT is looked up by parent's qualified name plus the SDT name.
                SDT sdtObj = SDT.Get(model, new QualifiedName(ObjClass.SDT, sdtFullName));
                if (sdtObj == null)
                {
                    sdtObj = new SDT(model)
                    {
                        Name = sdtName,
                        Description = sdtName
                    };
                }

                SDTStructurePart structure = sdtObj.Parts.Get<SDTStructurePart>();
                // Assigning a new root level discards any items an existing SDT had. The imported
                // items fully define the structure.
                structure.Root = new SDTLevel(structure);
                if (sdt.ChildNodes.Count != 0)
                {
                    foreach (XmlElement item in sdt.ChildNodes)
                    {
                        SDTItem sdtItem = new SDTItem(structure);
                        PropertiesObject data = sdtItem.Content as PropertiesObject;
                        data.SetPropertyValue("Name", item.GetAttribute("name"));
                        string itemType = item.GetAttribute("type");
                        if (!(string.IsNullOrEmpty(itemType)))
                        {
                            AttCustomType type = new AttCustomType();
                            // Enum.Parse expects the exact name of an eDBType member and throws
                            // for any other text. When the type attribute is empty, no custom type
                            // is set.
                            type.DataType = (int)Enum.Parse(typeof(eDBType), itemType);
                            data.SetPropertyValue("ATTCUSTOMTYPE", type);
                        }
                        structure.Root.AddItem(sdtItem);
                    }
                    sdtObj.Parent = f;
                    sdtObj.Save();
                }
            }
        }

        /// <summary>
        /// Data providers are created or reused by name under parent and placed in the TestData
        /// folder, which is created if missing. Each one may be given an output SDT and an
        /// output-collection flag, and its source text is always replaced.
        /// </summary>
        public static void AddDataProviders(KBModel model, XmlDocument xml, KBObject parent)
        {
            XmlElement dataProviderList = xml.SelectSingleNode("/Root/DataProviders") as XmlElement;
            if (dataProviderList == null || dataProviderList.ChildNodes.Count == 0)
                return;

            string folderName = "TestData";
            Folder f;
            string testDataFolder = parent.QualifiedNameString + "." + folderName;
            f = Folder.Get(model, new QualifiedName(testDataFolder));

            if (f == null)
            {
                f = Folder.Create(model);
                f.Name = folderName;
                f.Parent = parent;
                f.Save();
            }

            foreach (XmlElement dp in dataProviderList.ChildNodes)
            {
                string dpName = dp.GetAttribute("name");
                string dpFullName = parent.QualifiedNameString + "." + dpName;
                DataProvider dpObj = DataProvider.Get(model, new QualifiedName(ObjClass.DataProvider, dpFullName));
                if (dpObj == null)
                {
                    dpObj = DataProvider.Create(model);
                    dpObj.Name = dpName;
                }

                string sdtName = dp.GetAttribute("sdt");
                string sdtFullName = parent.QualifiedNameString + "." + sdtName;
                // The output SDT is resolved by parent's qualified name plus the sdt attribute. An
                // empty attribute leaves the output SDT unchanged.
                if (!string.IsNullOrEmpty(sdtName))
                {
                    DataProviderOutputReference outRef = new DataProviderOutputReference(SDT.Get(model, new QualifiedName(ObjClass.SDT, sdtFullName)));
                    dpObj.SetPropertyValue("OutputSDT", outRef);
                }
                string outputCollection = dp.GetAttribute("outputCollection");
                if (!string.IsNullOrEmpty(outputCollection))
                {
                    // Any casing of "true" sets the flag. Every other non-empty value clears it.
                    dpObj.SetPropertyValue("OutputCollection", outputCollection.ToLower().Equals("true"));
                }
                // The source is the element's first direct text node.
                dpObj.DataProviderSource.Source = dp.SelectSingleNode("./text()").InnerText;
                dpObj.DataProviderSource.Dirty = true;
                dpObj.Parent = f;
                dpObj.Save();
            }
        }

        /// <summary>
        /// Builds a copy with the new element name, the same attributes and the same inner XML, in
        /// the same document. The copy is returned detached; the original node stays where it was.
        /// </summary>
        static XmlElement RenameNode(XmlElement node, string newName)
        {
            XmlElement newNode = node.OwnerDocument.CreateElement(newName);
            foreach (XmlAttribute att in node.Attributes)
                newNode.SetAttribute(att.Name, att.Value);
            newNode.InnerXml = node.InnerXml;
            return newNode;
        }

        /// <summary>
        /// Inserts the single control found in the first Controls element under parent. The target
        /// is first adjusted to a valid spot: a simple grid, an empty table cell, or the nearest
        /// row, table or Layout. The control is then created from XML and given new ids and names.
        /// Grid data from the same document is applied last.
        /// </summary>
        private static Dictionary<string, string> DeserializeSingle(PatternInstanceElement parent, XmlDocument xml, IStencilProvider provider)
        {
            if (xml == null)
                return new Dictionary<string, string>();
            if (xml.FirstChild.Name != Root)
                return null;

            XmlNodeList optionsElements = xml.DocumentElement.GetElementsByTagName(Controls);
            if (optionsElements.Count == 0)
                return null;

            XmlElement controlsElement = (XmlElement)optionsElements.Item(0);
            ExpandStencils(controlsElement, provider, GetLayoutType(parent));

            XmlElement newXmlElement = controlsElement.FirstChild as XmlElement;

            // In a simple grid, or in one of its items, the control is added to the grid itself as
            // an item. A data node is renamed to item for this.
            if ((parent.Type == "LayoutSimpleGrid" || parent.Type == "LayoutSimpleGridItem") && (newXmlElement.Name == "item" || newXmlElement.Name == "data"))
            {
                if (parent.Type == "LayoutSimpleGridItem")
                    parent = parent.Parent;
                if (newXmlElement.Name == "data")
                    newXmlElement = RenameNode(newXmlElement, "item");
            }
            else if (parent.Type != "LayoutSectionItem")
            {
                if (newXmlElement.Name == "item")
                    newXmlElement = RenameNode(newXmlElement, "data");

                if (parent.Type == "LayoutTableCell" && parent.Children.Count == 0)
                {
                    //no insertion
                }
                else
                {
                    //add rows and cells
                    while (!(parent == null || parent.IsTableElement() || parent.Type == "LayoutTableRow" || parent.Type == "Layout"))
                        parent = parent.Parent;
                    if (parent == null)
                        return null;
                    // Wrapping builds the missing levels. Under a row, a data node becomes
                    // cell>data. Under a table element it becomes row>cell>data. Directly under a
                    // Layout it is not wrapped.
                    if (newXmlElement.Name != "row" && newXmlElement.Name != "cell" && parent.Type != "Layout")
                        newXmlElement = xml.CreateElement("cell").AppendChild(newXmlElement).ParentNode as XmlElement;
                    if ((newXmlElement.Name == "cell") && parent.IsTableElement())
                        newXmlElement = xml.CreateElement("row").AppendChild(newXmlElement).ParentNode as XmlElement;
                    // A row pasted while a row is selected goes to that row's parent. A layout
                    // pasted onto a Layout goes to that Layout's parent, so that it becomes a
                    // sibling.
                    if (newXmlElement.Name == "row" && parent.Type == "LayoutTableRow")
                        parent = parent.Parent;
                    if (newXmlElement.Name == "layout" && parent.Type == "Layout")
                        parent = parent.Parent;
                }
            }

            AddVariables(parent, xml);
            // The specification of a child with this element name under parent gives the type used
            // to build the new element.
            var spec = parent.Specification.FindChildElement(newXmlElement.Name);
            PatternInstanceElement xmlId = new PatternInstanceElement(parent.InstancePart, newXmlElement.Name, spec.SpecificationType, parent);
            xmlId.FromXml(newXmlElement, SerializationFormat.XmlDefinition);

            // A pasted Layout gets Type "View" when the XML gives no Type. It also gets a GUID
            // from GetLayoutGuid as its id, and any child of parent with that same id is removed
            // so that the new layout replaces it.
            if (xmlId.Type == "Layout")
            {
                if(string.IsNullOrEmpty(newXmlElement.GetAttribute("Type")))
                {
                    xmlId.Attributes.SetPropertyValue("Type", "View");
                }

                string id = xmlId.GetLayoutGuid();
                xmlId.Attributes.SetPropertyValue("id", id);

                int i = parent.Children.Select(x => x.Attributes.GetPropertyValue("id")).ToList().IndexOf(id);
                if (i > -1)
                    parent.Children.RemoveAt(i);
            }
            // xmlId.Parent is the parent passed to the constructor above. AddChild returns the
            // renames that GetGridData needs in order to follow renamed layout grids.
            Dictionary<string, string> newNames = AddChild(xmlId.Parent, xmlId);
            AddGridData(parent, newNames, xml);
            return newNames;
        }

        /// <summary>
        /// Variables go into the owner object's VariablesPart. When there is none, a temporary part
        /// for the panel is used and written back afterwards. Property nodes directly under
        /// /Root/Variables are handled first, then the Variable elements returned by
        /// ExpandVariablesElement. The method always returns true.
        /// </summary>
        private static bool AddVariables(PatternInstanceElement parent, XmlDocument xml) {
            PatternInstanceElement panel = parent.GetPanelElement();
            var varsPart = panel.Instance.OwnerObject.Parts.Get<VariablesPart>();
            bool isTempVarsPart = varsPart == null;
            if(isTempVarsPart)
            {
                varsPart = panel.GetVariablesPartForPanel();
            }
            XmlElement varsElement = xml.DocumentElement.SelectSingleNode("/Root/Variables") as XmlElement;
            if (varsElement != null)
            {
                XmlNodeList varPropertyNodes = varsElement.SelectNodes("./Property");
                if (varPropertyNodes != null && varPropertyNodes.Count > 0)
                {
                    foreach (XmlNode varNode in varPropertyNodes)
                    {
                        // The Property nodes are detached before they are read, so the Variables
                        // element passed on below no longer contains them.
                        varsElement.RemoveChild(varNode);
                    }
                    foreach (XmlElement varNode in varPropertyNodes)
                    {
                        Variable v = new Variable(varsPart);
                        v.DeserializeFromXml(varNode.OuterXml);
                        bool added = false;
                        // MoveToPart places the variable in the target part. Whether it was
                        // actually added is not checked.
                        v.MoveToPart(varsPart, out added);
                    }
                }
            }
            varsElement = StencilLayoutPart.ExpandVariablesElement(parent.Instance.OwnerObject, xml, panel.Instance.OwnerObject is Elderen.Common.Objects.Stencil);
            foreach (XmlElement varNode in varsElement)
            {
                Variable v = new Variable(varsPart);
                v.DeserializeFromXml<KMString>(varNode.OuterXml);
                bool added = false;
                v.MoveToPart(varsPart, out added);
            }
            if (isTempVarsPart)
            {
                panel.SetVariablesPartIfChangedForPanel(varsPart);
            }
            return true;
        }

        /// <summary>
        /// Merges Variable elements from newXmlElement into /Root/Variables, creating that element
        /// under Root when it is missing. Names already present are skipped, so the first
        /// definition of a name wins. A null newXmlElement does nothing.
        /// </summary>
        public static void CopyVariablesElementToDocument(XmlDocument xml, XmlElement newXmlElement)
        {
            if (newXmlElement == null)
                return;

            XmlElement varsElement = xml.SelectSingleNode("/Root/Variables") as XmlElement;
            HashSet<string> currentVars = new HashSet<string>();

            if (varsElement == null)
            {
                varsElement = xml.CreateElement(Variables);
                xml.SelectSingleNode("/Root").AppendChild(varsElement);
            }
            else
            {
                foreach (XmlElement varNode in varsElement.ChildNodes)
                    currentVars.Add(varNode.GetAttribute("Name"));
            }

            // The element is imported first, because nodes from another document cannot be
            // appended to this one.
            XmlNodeList vars = xml.ImportNode(newXmlElement, true).SelectNodes("./Variable");
            foreach (XmlElement var in vars)
            {
                if (!currentVars.Contains(var.GetAttribute("Name")))
                    varsElement.AppendChild(var);
            }
        }

        /// <summary>
        /// Parses the first GridData element into grid-data elements under the panel. Each one is
        /// renamed through renamedGrids, so it follows a layout grid whose control name changed on
        /// paste. Any older grid data with the same name but a different InternalPath is then
        /// removed. The method always returns true.
        /// </summary>
        public static bool AddGridData(PatternInstanceElement parent, Dictionary<string, string> renamedGrids, XmlDocument xml)
        {
            PatternInstanceElement panel = parent.GetPanelElement();

            XmlNodeList gridDatasElement = xml.GetElementsByTagName(GridData);
            if (gridDatasElement.Count > 0)
            {
                PatternInstanceElementCollection gridDatas = new PatternInstanceElementCollection();
                gridDatas.FromXml((XmlElement)gridDatasElement.Item(0), panel, SerializationFormat.XmlDefinition);
                foreach (var gridData in gridDatas)
                {
                    panel.Children.AddElement(gridData);
                    string name = gridData.Attributes.GetPropertyValue<string>("name");
                    string newName;
                    // For example, a grid copied as "Grid1" that was pasted as "Grid2" has its
                    // grid data renamed from "Grid1" to "Grid2".
                    if (renamedGrids.TryGetValue(name, out newName))
                    {
                        gridData.Attributes.SilentSetPropertyValue("name", newName);
                        name = newName;
                    }
                    PatternInstanceElement existGridData = LayoutReferenceHelper.GetGridData(panel, name);
                    if (existGridData != null && existGridData.InternalPath != gridData.InternalPath)
                        panel.Children.RemoveElement(existGridData);
                }
            }
            return true;
        }
        /// <summary>
        /// Re-initializes every unique-id attribute that the specification declares, at every
        /// level, so that a pasted copy never shares ids with its source. Layout elements are
        /// skipped because DeserializeSingle gives them a GUID, but their children are still
        /// processed.
        /// </summary>
        private static void NewGuids(PatternInstanceElement element)
        {
            if(element.Type != "Layout")
            {
                foreach (var attr in element.Specification.UniqueIdAttributes)
                {
                    element.Attributes.InitializeAttribute(attr);
                }
            }

            foreach (var child in element.Children)
                NewGuids(child);
        }

        /// <summary>
        /// Assigns each element that needs a control name a name not in usedNames. Names are
        /// compared in lower case, and each chosen name is added to usedNames before the children
        /// are visited. Returns a map from old names to new names.
        /// </summary>
        private static Dictionary<string, string> NewNames(PatternInstanceElement element, HashSet<string> usedNames)
        {
            Dictionary<string, string> nameMapping = new Dictionary<string, string>();
            if (element.NeedControlName())
            {
                Func<string, bool> nameExists = name => usedNames.Contains(name.ToLower());
                string controlName;
                string currentName = null;
                PatternInstanceElement tableElement;
                // A table directly under a control-named element takes that parent's name plus the
                // table's base name, made unique.
                if (element.IsTableElement() && element.Parent.NeedControlName())
                {
                    controlName = element.Parent.Attributes.GetPropertyValue<string>(element.Parent.GetControlNameProp());
                    tableElement = element;
                }
                else
                {
                    currentName = element.Attributes.GetPropertyValue<string>(element.GetControlNameProp());
                    // An empty or already used name is replaced by a default name that avoids all
                    // used names. A stencil's inner names share its old prefix, so they are moved
                    // to the new one. For example, "Card_Title" becomes "Card2_Title" when "Card"
                    // is renamed to "Card2".
                    if (string.IsNullOrEmpty(currentName) || nameExists(currentName))
                    {
                        controlName = LayoutDataItemControlNameResolver.GetDefaultControlName(element, nameExists);
                        element.Attributes.SilentSetPropertyValue(element.GetControlNameProp(), controlName);
                        if (IsStencil(element))
                        {
                            ReplacePrefixControlNames(element, currentName + "_", controlName + "_");
                        }
                    }
                    else
                    {
                        controlName = currentName;
                    }

                    tableElement = element.SelectSingleElement("table");
                }
                // A table found here is named from controlName, plus GetBaseName of the table,
                // made unique through GetUniqueControlName.
                if (tableElement != null)
                {
                    controlName = controlName + LayoutDataItemControlNameResolver.GetBaseName(tableElement);
                    controlName = LayoutDataItemControlNameResolver.GetUniqueControlName(controlName, nameExists);
                    tableElement.Attributes.SilentSetPropertyValue("controlName", controlName);
                }
                // A mapping is recorded only when the old name was non-empty, differs from the
                // final name, and is not among the used names.
                if (!string.IsNullOrEmpty(currentName) && controlName != currentName && !nameExists(currentName))
                    nameMapping.Add(currentName, controlName);
                usedNames.Add(controlName.ToLower());
            }
            foreach (var child in element.Children)
            {
                var childMapping = NewNames(child, usedNames);
                nameMapping = nameMapping.Union(childMapping).ToDictionary(s => s.Key, s => s.Value);
            }
            return nameMapping;
        }

        /// <summary>
        /// Prefixes controlName and controlNameForStencil with prefix and "_" on this element and
        /// every descendant. For example, prefix "Card" turns "Title" into "Card_Title". A nested
        /// stencil element gets the prefix itself, but its contents are left alone.
        /// </summary>
        static void PrefixControlNames(string prefix, System.Xml.XmlElement child)
        {
            string controlName = child.GetAttribute("controlName");
            if (!string.IsNullOrEmpty(controlName))
                child.SetAttribute("controlName", prefix + "_" + controlName);
            string controlNameForStencil = child.GetAttribute("controlNameForStencil");
            if (!string.IsNullOrEmpty(controlNameForStencil))
                child.SetAttribute("controlNameForStencil", prefix + "_" + controlNameForStencil);
            if (child?.Name?.ToLower() != null && child.Name.ToLower().Equals("stencil"))
                return;

            foreach (XmlElement c in child.ChildNodes)
            {
                PrefixControlNames(prefix, c);
            }
        }

        /// <summary>
        /// Replaces a leading oldPrefix with newPrefix on both name attributes throughout the
        /// subtree. It does not descend below elements that carry an IsSlot attribute, whose
        /// contents keep their own names. An empty oldPrefix matches every name, so ("", "Card1_")
        /// turns "Title" into "Card1_Title".
        /// </summary>
        public static void ReplacePrefixControlNames(XmlElement element, string oldPrefix, string newPrefix)
        {
            string controlName = element.GetAttribute("controlName");
            if (!string.IsNullOrEmpty(controlName) && controlName.StartsWith(oldPrefix))
            {
                controlName = newPrefix + controlName.Substring(oldPrefix.Length);
                element.SetAttribute("controlName", controlName);
            }
            string controlNameForStencil = element.GetAttribute("controlNameForStencil");
            if (!string.IsNullOrEmpty(controlNameForStencil) && controlNameForStencil.StartsWith(oldPrefix))
            {
                controlNameForStencil = newPrefix + controlNameForStencil.Substring(oldPrefix.Length);
                element.SetAttribute("controlNameForStencil", controlNameForStencil);
            }
            if (!element.HasAttribute("IsSlot"))
            {
                foreach (XmlElement child in element.ChildNodes)
                {
                    ReplacePrefixControlNames(child, oldPrefix, newPrefix);
                }
            }
        }
        /// <summary>
        /// Does the same on an element tree, using each element's own control-name property and
        /// silent sets. It stops below stencil slots.
        /// </summary>
        public static void ReplacePrefixControlNames(PatternInstanceElement element, string oldPrefix, string newPrefix)
        {
            string controlName = element.Attributes.GetPropertyValue<string>(element.GetControlNameProp());
            if (!string.IsNullOrEmpty(controlName) && controlName.StartsWith(oldPrefix))
            {
                controlName = newPrefix + controlName.Substring(oldPrefix.Length);
                element.Attributes.SilentSetPropertyValue(element.GetControlNameProp(), controlName);
            }
            string controlNameForStencil = element.Attributes.GetPropertyValue<string>("controlNameForStencil");
            if (!string.IsNullOrEmpty(controlNameForStencil) && controlNameForStencil.StartsWith(oldPrefix))
            {
                controlNameForStencil = newPrefix + controlNameForStencil.Substring(oldPrefix.Length);
                element.Attributes.SilentSetPropertyValue("controlNameForStencil", controlNameForStencil);
            }
            if (!IsStencilSlot(element))
            {
                foreach (PatternInstanceElement child in element.Children)
                {
                    ReplacePrefixControlNames(child, oldPrefix, newPrefix);
                }
            }
        }
        /// <summary>
        /// Applies exact whole-name renames to both name attributes in the subtree. It does not
        /// descend below IsSlot elements. Names without an entry in renames are left unchanged.
        /// </summary>
        public static void ReplaceControlNames(XmlElement element, Dictionary<string, string> renames)
        {
            string controlName = element.GetAttribute("controlName");
            string newControlName;
            if (!string.IsNullOrEmpty(controlName) && renames.TryGetValue(controlName, out newControlName))
            {
                element.SetAttribute("controlName", newControlName);
            }
            string controlNameForStencil = element.GetAttribute("controlNameForStencil");
            string newControlNameForStencil;
            if (!string.IsNullOrEmpty(controlNameForStencil) && renames.TryGetValue(controlNameForStencil, out newControlNameForStencil))
            {
                element.SetAttribute("controlNameForStencil", newControlNameForStencil);
            }
            if (!element.HasAttribute("IsSlot"))
            {
                foreach (XmlElement child in element.ChildNodes)
                {
                    ReplaceControlNames(child, renames);
                }
            }
        }

        /// <summary>
        /// Ids are renewed and names resolved before the child is attached. For anything other than
        /// a Layout, the names already in use come from newChild.GetUsedNames(true). A Layout
        /// starts from an empty set.
        /// </summary>
        private static Dictionary<string, string> AddChild(PatternInstanceElement parent, PatternInstanceElement newChild)
        {
            NewGuids(newChild);

            HashSet<string> usedNames = new HashSet<string>();
            if (newChild.Type != "Layout")
                usedNames = newChild.GetUsedNames(true);

            Dictionary<string, string> nameMapping = NewNames(newChild, usedNames);
            parent.Children.AddElement(newChild);
            return nameMapping;
        }

        /// <summary>
        /// Lazily yields each distinct stencil that the tree references, including stencils nested
        /// inside other stencils. knownStencils, keyed by the stencil key's Id, keeps repeats out.
        /// </summary>
        internal static IEnumerable<Stencil> GetStencilsReferences(PatternInstanceElement element, KBModel model)
        {
            return GetStencilsReferences(element, model, new HashSet<int>());

        }

        private static IEnumerable<Stencil> GetStencilsReferences(PatternInstanceElement element, KBModel model, HashSet<int> knownStencils)
        {
            if (IsStencil(element))
            {
                Stencil stencil = GetStencil(element);
                if (stencil != null && knownStencils.Add(stencil.Key.Id))
                    yield return stencil;
            }
            foreach (PatternInstanceElement child in element.Children)
            {
                var stencilsInChildren = GetStencilsReferences(child, model, knownStencils);
                if (stencilsInChildren != null)
                {
                    foreach (Stencil stencil in stencilsInChildren)
                        yield return stencil;
                }
            }
        }

        /// <summary>
        /// Resets every property whose category is a designer category, throughout the subtree.
        /// IsSlot and tableType are kept, because they define what the table is. Anything that is,
        /// or sits inside, a stencil is left untouched.
        /// </summary>
        private static void ResetDesignerProps(PatternInstanceElement child)
        {
            if (IsOrIsInsideStencil(child))
                return;
            foreach (PropDefinition prop in child.Attributes.PropDefinitionCollection)
            {
                string category = prop.Category;
                if (!string.IsNullOrEmpty(category) && IsDesignerCategory(category) && prop.Name != "IsSlot" && prop.Name != "tableType")
                    child.Attributes.SilentResetProperty(prop.Name);
            }
            foreach (var grandChild in child.Children)
                ResetDesignerProps(grandChild);
        }

        public static bool IsDesignerCategory(string category)
        {
            // The checks are substring matches, so any category containing one of these phrases
            // counts.
            return category.Contains("Appearance") || category.Contains("Control Info") ||
                category.Contains("Layout Behavior");
        }

        public static void SwapStencil(PatternInstanceElement element, StencilReference newRef)
        {
            SwapStencil(element, newRef, new StencilProviderFromModel(element.Instance.Model));
        }

        public static void SwapStencil(PatternInstanceElement element, StencilReference newRef, IStencilProvider provider)
        {
            SwapStencil(element, provider.Get(newRef), provider);
        }
        public static void SwapStencil(PatternInstanceElement element, Stencil stencil)
        {
            SwapStencil(element, stencil, new StencilProviderFromModel(element.Instance.Model));
        }

        /// <summary>
        /// Turns element into an instance of stencil by serializing it, which collapses it to its
        /// overrides, then removing it and deserializing it, which re-expands it from the stencil's
        /// layout. If deserialization throws, a warning is written and the removed element is added
        /// back.
        /// </summary>
        public static void SwapStencil(PatternInstanceElement element, Stencil stencil, IStencilProvider provider)
        {
            // A non-table element is moved into a new table>row>cell inside the same parent. That
            // table then becomes the stencil instance.
            if(element.Type != "LayoutTable")
            {
                element.Parent.Children.RemoveElement(element);
                var table = element.Parent.Children.AddNewElement("table");
                var cell = table.Children.AddNewElement("row").Children.AddNewElement("cell");
                element.MoveElement(cell);
                element = table;
            }
            // The class is read before the designer reset, which would clear it, and restored
            // afterwards.
            var currentClass = element.Attributes.GetPropertyValue("class");
            ResetDesignerProps(element);
            element.Attributes.SetPropertyValue("class", currentClass);
            if (!IsStencil(element))
            {
                AddControlNameForStencil(element);
                element.Attributes.SetPropertyValue("isStencil", "True");
            }
            element.Attributes.SetPropertyValue("stencilName", stencil.Name);
            element.Attributes.SetPropertyValue("stencilRef", new StencilReference(stencil));
            // An element that already came from a stencil carries stencilCache. Collapsing then
            // compares it with that cached layout, so only the local changes survive and are
            // reapplied to the current layout when deserialized.
            XmlDocument xml = Serialize(element, provider);
            PatternInstanceElement parent = element.Parent;
            if(element.CanBeDeleted())
            {
                parent.Children.RemoveElement(element);
            }
            else 
            {
                parent.Children.Remove(element);
            }
            try
            {
                Deserialize(parent, xml,  provider);
            }
            catch(Exception e)
            {
                CommonServices.Output.AddWarningLine(string.Format(Resources.Messages.CouldNotRefreshStencil, stencil.Name));
                parent.Children.AddElement(element);
            }
        }

        /// <summary>
        /// SD and web panel owners decide the answer directly. Any other owner is Web only when
        /// WebLayoutHandler says the element is a web layout.
        /// </summary>
        public static string GetLayoutType(PatternInstanceElement element)
        {
            KBObject o = element.Instance.OwnerObject;
            if (o is SDPanel)
                return "SD";
            if (o is WebPanel)
                return "Web";
            if (!WebLayoutHandler.IsWebLayout(element))
                return "SD";
            return "Web";
        }

        public static void AddControlNameForStencil(PatternInstanceElement p)
        {
            AddControlNameForStencil(p, false);
        }

        /// <summary>
        /// Fills an empty controlNameForStencil on each element in the subtree. The value comes
        /// from the bound attribute, with "&amp;" added in front and ".fieldSpecifier" after, or
        /// else from the element's text. For example, binding "Customer" with fieldSpecifier "Name"
        /// gives "&amp;Customer.Name".
        /// </summary>
        public static void AddControlNameForStencil(PatternInstanceElement p, bool setSilent)
        {
            if (p.Attributes.ContainsPropertyDefinition("controlNameForStencil"))
            {
                string currentValue = p.Attributes.GetPropertyValue<string>("controlNameForStencil");
                if (string.IsNullOrEmpty(currentValue))
                {
                    var attribute = p.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
                    if (attribute?.Name is string attName && !string.IsNullOrWhiteSpace(attName))
                    {
                        if (attName[0] != '&')
                            attName = "&" + attName;
                        var fieldSpecifier = p.Attributes.GetPropertyValueString("fieldSpecifier");
                        if (!string.IsNullOrWhiteSpace(fieldSpecifier))
                        {
                            attName = attName + "." + fieldSpecifier;
                        }
                        if (setSilent)
                        {
                            p.Attributes.SilentSetPropertyValue("controlNameForStencil", attName);
                        }
                        else
                        {
                            p.Attributes.SetPropertyValue("controlNameForStencil", attName);
                        }
                    }
                    else
                    {
                        var text = p.Attributes.GetPropertyValue<string>("text");
                        if (!string.IsNullOrWhiteSpace(text))
                        {
                            if (setSilent)
                            {
                                p.Attributes.SilentSetPropertyValue("controlNameForStencil", text);
                            }
                            else
                            {
                                p.Attributes.SetPropertyValue("controlNameForStencil", text);
                            }
                        }
                    }
                }
            }
            foreach (PatternInstanceElement c in p.Children)
            {
                AddControlNameForStencil(c, setSilent);
            }
        }

        /// <summary>
        /// Appends ".fieldSpecifier" to a controlNameForStencil that has no dot. For example,
        /// "&amp;Customer" with fieldSpecifier "Name" becomes "&amp;Customer.Name". Values that
        /// already contain a dot are left as they are.
        /// </summary>
        public static void FixMissingFieldSpecifierInControlNamesForStencil(PatternInstanceElement p)
        {
            if (p.Attributes.ContainsPropertyDefinition("controlNameForStencil"))
            {
                string currentValue = p.Attributes.GetPropertyValue<string>("controlNameForStencil");
                if (!string.IsNullOrEmpty(currentValue))
                {
                    var fieldSpecifier = p.Attributes.GetPropertyValueString("fieldSpecifier");
                    if (!string.IsNullOrEmpty(fieldSpecifier) && !currentValue.Contains("."))
                    {
                        currentValue = currentValue + "." + fieldSpecifier;
                        p.Attributes.SetPropertyValue("controlNameForStencil", currentValue);
                    }
                }
            }
            foreach (PatternInstanceElement c in p.Children)
            {
                FixMissingFieldSpecifierInControlNamesForStencil(c);
            }
        }

        public static Dictionary<string, List<string>> GetNonLayoutControls(PatternInstanceElement element)
        {
            // Serializing collapses the stencils, and expanding them again gives the full control
            // list. The "table" group is dropped, which also drops collapsed stencil elements
            // because GetControls counts them as tables.
            XmlDocument defaultLayout = Serialize(element);
            ExpandStencils(defaultLayout.SelectSingleNode("/Root/Controls") as XmlElement, element);
            var controls = GetControls(defaultLayout.DocumentElement);
            controls.Remove("table");
            return controls;
        }

        public static Dictionary<string, List<string>> GetNonLayoutControls(Stencil stencil, string layout)
        {
            // Uses the stencil's own layout for the given layout type, with names already prefixed
            // by the stencil name.
            XmlElement layoutElement = (GetLayout(stencil, layout).DocumentElement.SelectSingleNode("/Root/Controls")) as XmlElement;
            ExpandStencils(layoutElement, stencil.Model, layout);

            var controls = GetControls(layoutElement);
            controls.Remove("table");
            return controls;
        }

        /// <summary>
        /// Groups control names by kind. "//" is an absolute XPath, so both passes search the whole
        /// owner document, not only the subtree under element.
        /// </summary>
        public static Dictionary<string, List<string>> GetControls(XmlElement element)
        {
            XmlNodeList controlNodes = element.SelectNodes("//*[@controlName]") as XmlNodeList;
            Dictionary<string, List<string>> controls = new Dictionary<string, List<string>>();
            foreach (XmlElement e in controlNodes)
            {
                List<string> l = null;
                string cn = e.GetAttribute("controlName");
                string type = e.Name;
                // Collapsed stencils count as tables. A table whose parent is a grid, or whose
                // name starts with "Grid", counts as "gridtable".
                if (type.Equals("stencil"))
                    type = "table";
                if (type.Equals("table"))
                {
                    if (e.ParentNode.Name.Equals("grid") || cn.StartsWith("Grid"))
                        type = "gridtable";
                }
                if (controls.TryGetValue(type, out l))
                {
                    l.Add(cn);
                }
                else
                {
                    l = new List<string>();
                    l.Add(cn);
                    controls.Add(type, l);
                }
            }
            // Bound controls are grouped by element name plus "_" plus their type attribute, for
            // example "data_" plus the type that Serialize stamped. Each one is listed under its
            // controlNameForStencil, or under its attribute binding when that is blank.
            foreach (XmlElement e in element.SelectNodes("//*[@attribute]"))
            {
                string cn = e.GetAttribute("controlNameForStencil");
                if (string.IsNullOrWhiteSpace(cn))
                {
                    cn = e.GetAttribute("attribute");
                }
                List<string> l = null;
                string type = e.Name + "_" + e.GetAttribute("type");
                if (controls.TryGetValue(type, out l))
                {
                    l.Add(cn);
                }
                else
                {
                    l = new List<string>();
                    l.Add(cn);
                    controls.Add(type, l);
                }
            }
            return controls;
        }

        /// <summary>
        /// Returns a private copy of the stencil's clipboard layout, reduced to one table. That
        /// table is the one whose layoutType matches, or else the first table; when there is none
        /// the method returns null. Every name is prefixed with the stencil name, and the root is
        /// marked as a stencil.
        /// </summary>
        public static XmlDocument GetLayout(Stencil stencil, string layout)
        {
            XmlDocument d = stencil.StencilLayout.ClipboardContent.CloneNode(true) as XmlDocument;
            XmlElement root = (d.SelectSingleNode("/Root/Controls/table[@layoutType=\"" + layout + "\"]") ?? d.SelectSingleNode("/Root/Controls/table")) as XmlElement;
            if (root == null)
                return null;
            root.SetAttribute("stencilName", stencil.Name);
            PrefixControlNames(stencil.Name, root);
            root.SetAttribute("controlName", stencil.Name);
            // The stencilRef value has the "type-name" form whose prefix ExpandStencil and
            // CollapseStencil strip.
            root.SetAttribute("stencilRef", stencil.Key.Type + "-" + stencil.Name);
            root.SetAttribute("isStencil", "True");
            XmlElement parent = root.ParentNode as XmlElement;
            // All other children of Controls, such as tables for other layout types, are removed.
            // Only the chosen table remains.
            parent.RemoveAll();
            parent.AppendChild(root);
            // Variables are taken out while the snapshot is made, so stencilCache, the
            // HTML-encoded document, holds just the layout. They are then put back, or an empty
            // Variables element is added so that callers always find one.
            XmlNode varsNode = d.DocumentElement.SelectSingleNode("/Root/Variables");
            if (varsNode != null)
                d.DocumentElement.RemoveChild(varsNode);
            root.SetAttribute("stencilCache",  HttpUtility.HtmlEncode(d.OuterXml));
            if (varsNode != null)
                d.DocumentElement.AppendChild(varsNode);
            else
                d.DocumentElement.AppendChild(d.CreateElement(Variables));
            return d;
        }
        
        /// <summary>
        /// Descends until it reaches a stencil and hands that stencil to the name check. Children
        /// are copied to an array first, because a refresh replaces elements in the collection
        /// during the loop.
        /// </summary>
        public static void RefreshStencils(PatternInstanceElement element, string oref)
        {
            if (IsStencil(element))
            {
                RefreshStencil(element, oref);
                return;
            }
            foreach (PatternInstanceElement child in element.Children.ToArray())
                RefreshStencils(child, oref);
        }

        /// <summary>
        /// Refreshes stencils whose stencilName equals oref. It does not look inside a stencil it
        /// has refreshed, but it does look inside stencils with other names.
        /// </summary>
        public static void RefreshStencil(PatternInstanceElement element, string oref)
        {
            if (IsStencil(element) && (string)element.Attributes.GetPropertyValue("stencilName") == oref)
            {
                RefreshStencil(element);
                return;
            }
            foreach (PatternInstanceElement child in element.Children.ToArray())
                RefreshStencil(child, oref);
        }

        public static void RefreshStencils(PatternInstanceElement element)
        {
            RefreshStencils(element, new StencilProviderFromModel(element.Instance.Model));
        }    
        
        /// <summary>
        /// Refreshes every stencil instance in the tree from the provider. Nested stencils are
        /// visited as well.
        /// </summary>
        public static void RefreshStencils(PatternInstanceElement element, IStencilProvider provider)
        {
            if (IsStencil(element))
            {
                RefreshStencil(element, provider);
                
            }

            foreach (PatternInstanceElement child in element.Children.ToArray())
                RefreshStencils(child, provider);
        }

        /// <summary>
        /// Refreshes only instances whose stencil's Timestamp is later than timeStamp.
        /// </summary>
        public static void RefreshStencils(PatternInstanceElement element, DateTime timeStamp)
        {
            if (IsStencil(element))
            {
                RefreshStencil(element, timeStamp);

            }

            foreach (PatternInstanceElement child in element.Children.ToArray())
                RefreshStencils(child, timeStamp);
        }

        /// <summary>
        /// Matches instances by entity key rather than by name, and does not look inside a matched
        /// instance after swapping it.
        /// </summary>
        public static void RefreshStencil(PatternInstanceElement element, Stencil stencil, IStencilProvider provider)
        {
            if(IsStencil(element))
            {
                var stencilRef = element.Attributes.GetPropertyValue<StencilReference>("stencilRef");
                if (stencilRef?.EntityKey == stencil.Key)
                {
                    SwapStencil(element, stencil, provider);
                    return;
                }
            }
            foreach(PatternInstanceElement child in element.Children.ToArray())
            {
                RefreshStencil(child, stencil, provider);
            }
        }

        /// <summary>
        /// Prefers the stencilRef reference. When that is absent, the stencil is looked up by the
        /// stencilName attribute in the instance's model.
        /// </summary>
        private static Stencil GetStencil(PatternInstanceElement element)
        {
            StencilReference stencilRef = element.Attributes.GetPropertyValue<StencilReference>("stencilRef");
            string oname = element.Attributes.GetPropertyValue<string>("stencilName");
            Stencil st;
            if (stencilRef == null)
                st = Stencil.Get(element.InstancePart.Model, new QualifiedName(oname));
            else
                st = stencilRef?.GetKBObject(element.InstancePart.Model) as Stencil;
            return st;
        }

        public static void RefreshStencil(PatternInstanceElement element, DateTime timeStamp)
        {
            Stencil stencil = GetStencil(element);
            if (stencil == null)
            {
                CommonServices.Output.AddWarningLine(string.Format(Resources.Messages.CouldNotRefreshStencil, element.Attributes.GetPropertyValue<string>("stencilName")));
                return;
            }
                
            if (stencil.Timestamp > timeStamp)
                SwapStencil(element, stencil);
        }

        public static void RefreshStencil(PatternInstanceElement element)
        {
            RefreshStencil(element, new StencilProviderFromModel(element.Instance.Model));
        } 
        public static void RefreshStencil(PatternInstanceElement element, IStencilProvider provider)
        {
            StencilReference oref = element.Attributes.GetPropertyValue<StencilReference>("stencilRef");
            SwapStencil(element, oref, provider);
        }

        /// <summary>
        /// An element whose stencilName equals oref ends the search on that branch. Otherwise the
        /// result is true when any descendant matches.
        /// </summary>
        public static bool ContainsStencil(PatternInstanceElement element, string oref)
        {
            bool contains = false;
            if ((string)element.Attributes.GetPropertyValue("stencilName") == oref)
                contains = true;
            else
            {
                foreach (PatternInstanceElement child in element.Children)
                {
                    contains = contains || ContainsStencil(child, oref);
                }
            }
            return contains;
        }

        /// <summary>
        /// Returns the nearest stencil table at or above elem, or null when there is none.
        /// </summary>
        public static XmlElement GetExternalStencil(XmlElement elem)
        {
            while (elem != null)
            {
                if (IsStencil(elem))
                    break;
                elem = elem.ParentNode as XmlElement;

            }
            return elem;
        }
        public static PatternInstanceElement GetExternalStencil(PatternInstanceElement elem)
        {
            while (elem != null)
            {
                if (IsStencil(elem))
                    break;
                elem = elem.Parent;

            }
            return elem;
        }

        /// <summary>
        /// Returns the outermost stencil that contains elem, by repeatedly looking for an enclosing
        /// stencil above the one already found.
        /// </summary>
        public static PatternInstanceElement GetMostExternalStencil(PatternInstanceElement elem)
        {
            PatternInstanceElement external = GetExternalStencil(elem);
            if (external == null)
                return null;
            var mostExternal = GetMostExternalStencil(external.Parent);
            if (mostExternal != null)
                return mostExternal;
            return external;
        }

        public static bool IsEditable(PatternInstanceElement element)
        {
            // An element can be edited when it is outside every stencil, or when it sits in a slot
            // of one.
            return !IsOrIsInsideStencil(element) || IsInsideStencilSlot(element);
        }

        public static bool IsOrIsInsideStencil(PatternInstanceElement element)
        {
            return (GetExternalStencil(element) != null);
        }

        public static bool IsStencil(PatternInstanceElement element)
        {
            // A stencil table is marked either by isStencil "True" or by tableType "Stencil".
            return element != null && element.Name == "table" && (((string)element.Attributes.GetPropertyValue("isStencil") == "True")
                || ((string)element.Attributes.GetPropertyValue("tableType") == "Stencil"));
        }

        /// <summary>
        /// Walks up from the parent. Reaching a stencil first gives false, and reaching a slot
        /// first gives true, so a slot only counts when it lies below the nearest stencil.
        /// </summary>
        public static bool IsInsideStencilSlot(PatternInstanceElement element)
        {
            if (element == null)
                return false;
            if (element.Parent == null)
                return false;
            if (IsStencil(element.Parent))
                return false;
            if (IsStencilSlot(element.Parent))
                return true;
            return IsInsideStencilSlot(element.Parent);
        }

        public static bool IsStencilSlot(PatternInstanceElement element)
        {
            return element != null && element.Name == "table" && (bool)element.Attributes.GetPropertyValue("isSlot");
        }

        public static bool IsStencil(XmlElement element)
        {
            return element != null && element.Name == "table" && ((element.GetAttribute("isStencil") == "True") 
                || element.GetAttribute("tableType") == "Stencil");
        }

        public static bool IsCollapsedStencil(XmlElement element)
        {
            return element != null && element.Name == "stencil";
        }

        internal static string GetControlNameOrControlNameForStencil(PatternInstanceElement elem)
        {
            string name = elem.Attributes.GetPropertyValue<string>("controlNameForStencil");
            if (string.IsNullOrEmpty(name))
                name = elem.Attributes.GetPropertyValue<string>("controlName");
            return name;
        }

        internal static string GetControlNameOrControlNameForStencil(XmlElement elem)
        {
            string name = elem.GetAttribute("controlNameForStencil");
            if (string.IsNullOrEmpty(name))
                name = elem.GetAttribute("controlName");
            return name;
        }

        public static void ExpandStencils(XmlElement element, PatternInstanceElement pelement)
        {
            ExpandStencils(element, pelement.InstancePart.Model, GetLayoutType(pelement));
        }

        public static void ExpandStencils(XmlElement element, KBModel model, string layout)
        {
            ExpandStencils(element, new StencilProviderFromModel(model), layout);
        }

        public static void ExpandStencils(XmlElement element, IStencilProvider provider, string layout)
        {
            ExpandStencils(element, provider, layout, new HashSet<string>());
        }

        /// <summary>
        /// callStack holds the stencil refs currently being expanded along this path. Children of
        /// an expanded stencil are not visited here, because ExpandStencil handles its own
        /// contents.
        /// </summary>
        private static void ExpandStencils(XmlElement element, IStencilProvider provider, string layout, HashSet<string> callStack)
        {
            if (IsCollapsedStencil(element))
            {
                ExpandStencil(element, provider, layout, callStack);
            }

            else
            {
                foreach (XmlElement child in element.ChildNodes)
                {
                    ExpandStencils(child, provider, layout, callStack);
                }
            }
        }

        /// <summary>
        /// Replaces a collapsed stencil element with the full table from the stencil's layout. It
        /// fills the slots, merges the instance's overrides, prefixes the names with the instance
        /// name, and copies the stencil's variables into the document.
        /// </summary>
        private static void ExpandStencil(XmlElement collapsedStencil, IStencilProvider provider, string layout, HashSet<string> callStack)
        {
            string stencilRef = collapsedStencil.GetAttribute("stencilRef").Remove(0, stencilGuid.Length + 1);
            var stencil = provider.Get(new QualifiedName(stencilRef));
            // A stencil that is already being expanded higher up this path is removed instead of
            // expanded, which stops cycles.
            if (!callStack.Add(stencilRef))
            {
                collapsedStencil.ParentNode.RemoveChild(collapsedStencil);
                return;
            }
            
            XmlDocument expandedTable = GetLayout(stencil, layout);
            XmlElement expandedRoot = expandedTable.SelectSingleNode("/Root/Controls/table") as XmlElement;

            // Nested stencils in the template are expanded first, so that overrides can reach
            // their inner controls.
            ExpandStencils(expandedRoot, provider, layout, callStack);
            foreach (XmlNode slot in expandedRoot.SelectNodes("//*[@IsSlot='True']"))
            {
                // Slot names lose the stencil-name prefix to match the collapsed content. For
                // example, in stencil "Card", slot "Card_Body" is filled by the collapsed child
                // named "Body". That child is expanded with a fresh call stack and marked
                // IsSlot="True".
                string controlName = slot.Attributes["controlName"].Value.Replace(stencil.Name + "_", "");
                XmlNode newSlot = collapsedStencil.SelectSingleNode(".//*[@controlName='" + controlName + "']");
                if (newSlot != null)
                {
                    ExpandStencils(newSlot as XmlElement, provider, layout, new HashSet<string>());
                    XmlNode slotImport = expandedTable.ImportNode(newSlot, true);
                    XmlAttribute isSlotAtt = expandedTable.CreateAttribute("IsSlot");
                    isSlotAtt.Value = "True";
                    slotImport.Attributes.Append(isSlotAtt);
                    slot.ParentNode.ReplaceChild(slotImport, slot);
                }
            }
            // Template names have the stencil prefix removed, so they compare directly with the
            // override names. The root takes the instance's name.
            ReplacePrefixControlNames(expandedRoot, stencil.Name + "_", "");
            string stencilControlName = collapsedStencil.GetAttribute("controlName");
            expandedRoot.SetAttribute("controlName", stencilControlName);
            // Renames pair names that differ between the instance's overrides and the template, so
            // that overrides saved under an older name still find their control.
            var renames = NeededRenames(collapsedStencil, expandedRoot.OwnerDocument.DocumentElement);
            ReplaceControlNames(collapsedStencil, renames);

            // Overrides are sorted by the number of underscores in their first non-empty name.
            // Outer controls such as "Title" are then merged before nested ones such as
            // "Inner_Title".
            Func<XmlElement, int> countUnderscores = child =>
            {
                foreach (string att in mergeableAtts)
                {

                    var controlName = child.GetAttribute(att);
                    if (!string.IsNullOrEmpty(controlName))
                    {
                        return controlName.Count(x => x == '_');
                    }
                }
                return 0;
            };

            var sortedStencilChildren = collapsedStencil.SelectNodes("*").Cast<XmlElement>().OrderBy(countUnderscores);

            // Each override is matched to a template element by controlName, then by
            // controlNameForStencil, and its attributes are copied onto that element.
            foreach (XmlElement child in sortedStencilChildren)
            {
                foreach (string att in mergeableAtts)
                {
                    var controlName = child.GetAttribute(att);
                    if (!string.IsNullOrEmpty(controlName))
                    {
                        var old = expandedRoot.SelectNodes("//*[@" + att + "=\"" + controlName + "\"]")?.Item(0) as XmlElement;
                        if (old != null)
                        {
                            foreach (XmlAttribute xmlAtt in child.Attributes)
                            {
                                var atValue = xmlAtt.Value;
                                // Values that hold "<Properties>" documents are merged with the
                                // template's value rather than replacing it. If parsing fails, the
                                // error is logged and the override's value is written unchanged.
                                if (xmlAtt.Name.ToLower().EndsWith("properties") && xmlAtt.Value.StartsWith("<Properties>"))
                                {

                                    var oldPropertiesValue = old.GetAttribute(xmlAtt.Name);
                                    if (!String.IsNullOrEmpty(oldPropertiesValue))
                                    {
                                        try
                                        {
                                            XmlDocument oldPropertiesDocument = new XmlDocument();
                                            oldPropertiesDocument.LoadXml(oldPropertiesValue);

                                            XmlNode propertiesNode = oldPropertiesDocument.SelectSingleNode("/Properties");

                                            XmlDocument newPropertiesDocument = new XmlDocument();
                                            newPropertiesDocument.LoadXml(atValue);

                                            foreach (XmlElement propertyElement in newPropertiesDocument.SelectNodes("/Properties/Property"))
                                            {
                                                var propertyName = propertyElement.SelectSingleNode("Name").InnerText;
                                                var propertyValue = propertyElement.SelectSingleNode("Value").InnerText;

                                                var oldPropertyValueNode = propertiesNode.SelectSingleNode("Property[@Name='{n}']/Value");
                                                if (oldPropertyValueNode != null)
                                                {
                                                    oldPropertyValueNode.InnerText = propertyName;
                                                }
                                                else
                                                {
                                                    XmlElement propertySubElement = oldPropertiesDocument.CreateElement("Property");
                                                    XmlElement propertyName2 = oldPropertiesDocument.CreateElement("Name");
                                                    XmlElement propertyValue2 = oldPropertiesDocument.CreateElement("Value");
                                                    propertyName2.InnerText = propertyName;
                                                    propertyValue2.InnerText = propertyValue;
                                                    propertySubElement.AppendChild(propertyName2);
                                                    propertySubElement.AppendChild(propertyValue2);
                                                    propertiesNode.AppendChild(propertySubElement);
                                                }
                                            }

                                            atValue = propertiesNode.OuterXml;
                                        }
                                        catch (Exception e)
                                        {
                                            Common.Exceptions.ExceptionManager.LogException(e);

                                        }
                                    }
                                }
                                old.SetAttribute(xmlAtt.Name, atValue);
                            }
                            // An override that is itself a stencil instance causes the matched
                            // element to be collapsed and expanded again, so that the nested
                            // stencil takes its own overrides.
                            if(!string.IsNullOrEmpty(child.GetAttribute("stencilRef")))
                            {
                                ExpandStencils(CollapseStencil(old, provider, layout), provider, layout, callStack);
                            }
                        }
                    }
                }
            }

            // Every name is prefixed with the instance name. For example, instance "Card1" turns
            // "Title" into "Card1_Title".
            ReplacePrefixControlNames(expandedRoot, "", stencilControlName + "_");
            // The collapsed element's attributes, such as stencilRef, class and controlName,
            // overwrite those of the template root.
            foreach (XmlAttribute att in collapsedStencil.Attributes)
            {
                expandedRoot.SetAttribute(att.Name, att.Value);
            }

            Elderen.Common.Parts.StencilLayoutPart.ExpandVariablesElement(stencil, collapsedStencil.OwnerDocument, false);
            XmlElement newVariables = expandedTable.SelectSingleNode("/Root/Variables") as XmlElement;
            CopyVariablesElementToDocument(collapsedStencil.OwnerDocument, newVariables);
            XmlNode parentNode = collapsedStencil.ParentNode;
            parentNode.RemoveChild(collapsedStencil);
            // The expanded table is appended at the end of the parent's children.
            parentNode.AppendChild(parentNode.OwnerDocument.ImportNode(expandedRoot, true));
            // The ref is removed again after expansion, so that sibling instances of the same
            // stencil still expand. Only nesting on the same path is blocked.
            callStack.Remove(stencilRef);
        }

        public static void CollapseStencils(XmlElement element, PatternInstanceElement pelement)
        {
            CollapseStencils(element, pelement.InstancePart.Model, GetLayoutType(pelement));
        }

        public static void CollapseStencils(XmlElement element, KBModel model, string layout)
        {
            CollapseStencils(element, new StencilProviderFromModel(model), layout);
        }

        /// <summary>
        /// Collapses every stencil table found. Nested stencils inside one are handled by
        /// CollapseStencil itself.
        /// </summary>
        private static void CollapseStencils(XmlElement element, IStencilProvider provider, string layout)
        {

            if (IsStencil(element))
            {
                CollapseStencil(element, provider, layout);
            }

            else
            {
                foreach (XmlElement child in element.ChildNodes)
                {
                    CollapseStencils(child, provider, layout);
                }
            }
        }
        
        /// <summary>
        /// Reduces an expanded stencil table to a stencil element that keeps the table's
        /// attributes. Its children are only the controls that differ from the template, hoisted
        /// overrides of embedded stencils, and slot contents. The new element replaces the table at
        /// the end of the parent's children and is returned.
        /// </summary>
        private static XmlElement CollapseStencil(XmlElement table, IStencilProvider provider, string layout)
        {
            var stencilRef = table.GetAttribute("stencilRef").Remove(0, stencilGuid.Length + 1);
            string controlName = table.GetAttribute("controlName");
            // Instance-prefixed names are stripped, so "Card1_Title" becomes "Title" and can be
            // compared with the template.
            ReplacePrefixControlNames(table, controlName + "_", "");
            
            XmlElement templateTable;
            string expandCache = table.GetAttribute("stencilCache");
            // When the table carries stencilCache, which GetLayout writes during expansion, the
            // comparison uses that cached layout. Differences are then measured against the layout
            // the table was expanded from, not against the provider's current one.
            if (!string.IsNullOrEmpty(expandCache))
            {
                XmlDocument stencilLayoutDocument = new XmlDocument();
                stencilLayoutDocument.LoadXml(HttpUtility.HtmlDecode(expandCache));
                templateTable = stencilLayoutDocument.DocumentElement.SelectSingleNode("/Root/Controls/table") as XmlElement;
                table.RemoveAttribute("stencilCache");
            }
            else
            {
                templateTable = GetLayout(provider.Get(new QualifiedName(stencilRef)), layout).SelectSingleNode("/Root/Controls/table") as XmlElement;
            }
            string _templateControlName = templateTable.GetAttribute("controlName");
            // The template's names have the stencil-name prefix removed, matching the stripped
            // instance names.
            ReplacePrefixControlNames(templateTable, _templateControlName + "_", "");
            templateTable.SetAttribute("controlName", controlName);
            Dictionary<string, string> renames = NeededRenames(table.OwnerDocument.DocumentElement, templateTable.OwnerDocument.DocumentElement);
            ReplaceControlNames(table, renames);
            XmlElement collapsedStencil = table.OwnerDocument.CreateElement("stencil");
            foreach (XmlAttribute att in table.Attributes)
            {
                collapsedStencil.SetAttribute(att.Name, att.Value);
            }
            // ignoreInDevelopment is never kept in the collapsed form. The class is kept only when
            // it differs from the template's class.
            collapsedStencil.RemoveAttribute("ignoreInDevelopment");
            if (collapsedStencil.GetAttribute("class") == templateTable.GetAttribute("class"))
                collapsedStencil.RemoveAttribute("class");
            
            foreach (XmlElement child in templateTable.SelectSingleNode("/Root/Controls/table").ChildNodes)
            {
                AddCollapsedElements(table, child, collapsedStencil);
            }

            // Each embedded stencil outside a slot is collapsed, and its override children are
            // moved into this stencil with that stencil's name in front. For example, "Title"
            // inside "Inner" becomes "Inner_Title", the form that ExpandStencil's underscore
            // ordering expects.
            foreach (XmlElement embeddedStencil in table.SelectNodes(".//*[@stencilRef]"))
            {
                if (embeddedStencil.SelectSingleNode(".//ancestor::*[@IsSlot='True']") == null)
                {
                    if (embeddedStencil.ParentNode != null)
                    {
                        var embeddedStencilRef = embeddedStencil.GetAttribute("stencilRef");
                        var embeddedControlName = embeddedStencil.GetAttribute("controlName");
                        if (!string.IsNullOrEmpty(embeddedStencilRef))
                        {
                            XmlElement collapsedEmbedded = CollapseStencil(embeddedStencil, provider, layout);
                            var children = new List<XmlElement>();
                            foreach (XmlElement child in collapsedEmbedded.ChildNodes)
                            {
                                children.Add(child);
                            }

                            foreach (var child in children)
                            {
                                collapsedStencil.AppendChild(child);
                                ReplacePrefixControlNames(child, "", embeddedControlName + "_");
                                
                            }
                        }
                    }
                }
            }


            // Slots are stored whole, after the stencils inside them are collapsed. A slot is
            // added only when no child with its controlName already exists.
            foreach (XmlElement slot in GetSlots(table))
            {
                CollapseStencils(slot, provider, layout);
                if (collapsedStencil.SelectSingleNode("*[@controlName='" + slot.Attributes["controlName"].Value + "']") == null)
                    collapsedStencil.AppendChild(slot);
            }
            XmlNode parent = table.ParentNode;
            parent.RemoveChild(table);
            parent.AppendChild(collapsedStencil);
            return collapsedStencil;
        }

        /// <summary>
        /// The attributes used to match an override element to a template element, tried in this
        /// order.
        /// </summary>
        static string[] mergeableAtts = new string[]{ "controlName", "controlNameForStencil" };

        /// <summary>
        /// Yields table itself when it is a slot, and every slot found below it. The search does
        /// not look inside a slot it finds.
        /// </summary>
        private static IEnumerable<XmlNode> GetSlots(XmlNode table)
        {
            if (table.Attributes.GetNamedItem("IsSlot")?.Value == "True")
                yield return table;

            foreach (XmlNode child in table.ChildNodes)
            {
                if (child.Attributes.GetNamedItem("IsSlot")?.Value == "True")
                {
                    yield return child;
                    continue;
                }
                else
                {
                    foreach (XmlNode x in child.ChildNodes)
                    {
                        foreach (XmlNode ch in GetSlots(x))
                            yield return ch;
                    }
                }
            }
        }

        /// <summary>
        /// For each control kind present in both documents, names found only in the first document
        /// are paired in order with names found only in the second, and Zip stops at the shorter
        /// list. For example, first ["Title","Button2"] and second ["Title","Button1"] give Button2
        /// to Button1.
        /// </summary>
        private static Dictionary<string, string> NeededRenames(XmlElement table, XmlElement stencil)
        {
            Dictionary<string, string> renames = new Dictionary<string, string>();

            var controls1 = GetControls(table);
            var controls2 = GetControls(stencil);

            foreach (var c in controls1)
            {
                List<string> v = null;
                if (controls2.TryGetValue(c.Key, out v))
                {
                    List<string> except1 = c.Value.Except(v).ToList();
                    List<string> except2 = v.Except(c.Value).ToList();

                    foreach (var d in except1.Zip(except2, (s, j) => new KeyValuePair<string, string>(s, j)))
                    {
                        renames.Add(d.Key, d.Value);
                    }
                }
            }
            // For a collapsed stencil, renames of names that start with an embedded stencil's name
            // plus "_" are dropped, because those names belong to that embedded stencil.
            if (table.Name.Equals("stencil"))
            {
                foreach (XmlElement s in table.SelectNodes(".//*[@stencilRef]"))
                {
                    var x = s.GetAttribute("controlName") + "_";
                    List<string> keysToRemove = new List<string>();
                    foreach (var r in renames)
                    {
                        if (r.Key.StartsWith(x))
                            keysToRemove.Add(r.Key);
                    }
                    foreach (string key in keysToRemove)
                    {
                        renames.Remove(key);
                    }
                }
            }
            return renames;
        }

        /// <summary>
        /// For each template element, finds the control with the same name in the instance and
        /// records an element with the same name. The record holds its name attributes plus only
        /// the attributes whose values differ from the template. It is added only when something
        /// differs, and slots and stencilCache are ignored. The walk does not descend into nested
        /// stencil elements of the template.
        /// </summary>
        private static void AddCollapsedElements(XmlElement inPanel, XmlElement stencilChild, XmlElement collapsedStencil)
        {
            foreach (string att in mergeableAtts)
            {
                var controlName = stencilChild.GetAttribute(att);
                if (!string.IsNullOrEmpty(controlName))
                {
                    var old = inPanel.SelectNodes(".//*[@" + att + "=\"" + controlName + "\"]")?.Item(0) as XmlElement;
                    if (old != null && old.Attributes["IsSlot"] == null)
                    {
                        XmlElement newElement = collapsedStencil.OwnerDocument.CreateElement(old.Name);
                        bool haschanged = false;
                        foreach (XmlAttribute xmlAtt in old.Attributes)
                        {
                            if (xmlAtt.Name.StartsWith("controlName"))
                            {
                                newElement.SetAttribute(xmlAtt.Name, xmlAtt.Value);
                            }
                            else if (!xmlAtt.Name.Equals("stencilCache"))
                            {
                                var originalValue = stencilChild.GetAttribute(xmlAtt.Name);
                                // An attribute that the instance lacks but the template has is not
                                // recorded, so removals are not carried into the collapsed form.
                                if (!xmlAtt.Value.Equals(originalValue))
                                {
                                    haschanged = true;
                                    newElement.SetAttribute(xmlAtt.Name, xmlAtt.Value);
                                }
                            }
                        }
                        if (haschanged)
                            collapsedStencil.AppendChild(newElement);
                    }
                }
            }
            if (stencilChild.Name.Equals("stencil"))
            {
                return;
            }
            foreach (XmlElement child in stencilChild.ChildNodes)
            {
                AddCollapsedElements(inPanel, child, collapsedStencil);
            }
        }
        #endregion
    }
}
