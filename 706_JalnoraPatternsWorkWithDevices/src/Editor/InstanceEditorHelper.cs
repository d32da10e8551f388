/*
 * Plugs work-with-devices instances into the pattern editor: it supplies one extra editor, decides
 * whether the base editor is replaced, turns navigation positions into element positions, and
 * fills new instance elements with default children. InitializeElement dispatches by element type
 * to InitializeLayout, which builds a table and sometimes a row/cell/child under it, and to
 * InitializeControlElement, which names controls through SetControlNameIfNeeded. Name collisions
 * are judged by GetUsedNames, which gathers lowercase control, user-control and tab item names of
 * the enclosing layout while skipping sibling layouts of any grid the element sits in. NewGuids
 * and NewNames walk a subtree recursively to reissue unique ids and control names, NewNames
 * collecting names in a set the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
//
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
//
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Location;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class InstanceEditorHelper : PatternEditorHelper
    {
        /// <summary>
        /// Editor given at construction and forwarded to every initialization path, so name checks
        /// can also ask it whether a control name already exists; SetControlNameIfNeeded skips that
        /// question when it is null.
        /// </summary>
        IMultiFormEditor m_MultiFormEditor;
        public InstanceEditorHelper(IMultiFormEditor multi)
            : base()
        {
            m_MultiFormEditor = multi;
        }

        /// <summary>
        /// Yields exactly one editor, created anew on each enumeration.
        /// </summary>
        public override IEnumerable<IPatternEditor> CreateEditors()
        {
            yield return new AdvancedEditor();
        }

        /// <summary>
        /// The base editor is replaced unless the flag asks for the tree to be shown in the layout
        /// editor.
        /// </summary>
        public override bool ReplaceBaseEditor
        {
            get
            {
                return !HiddenFeatureFlag.ShowTreeInLayoutEditor;
            }
        }

        public override bool ReplaceBaseComparar
        {
            get
            {
                return true;
            }
        }

        public override string BaseEditorCaption
        {
            get
            {
                return Strings.BaseEditorCaption;
            }
        }

        public override string GetPartDescription()
        {
            return Strings.TabPartDescription;
        }

        public override System.Drawing.Icon GetPartIcon()
        {
            return Jalnora.Elderen.Common.Resources.Images.SmartDevices;
        }

        public override void InitializeCommandManager(IMultipleEditorCommandManager commandManager)
        {
            _InitializeCommandManager(commandManager);
        }


        /// <summary>
        /// Static so it can be called without an instance. Each of the three element types is
        /// tracked along with the same four attributes, and "Sections" is then excluded from
        /// tracking.
        /// </summary>
        internal static void _InitializeCommandManager(IMultipleEditorCommandManager commandManager)
        {
            string[] trackedTypes = new string[] { "List", "Detail", "Section" };
            foreach (string trackedType in trackedTypes)
            {
                commandManager.TrackElementType(trackedType);
                commandManager.TrackAttribute(trackedType, "rules");
                commandManager.TrackAttribute(trackedType, "events");
                commandManager.TrackAttribute(trackedType, "conditions");
                commandManager.TrackAttribute(trackedType, "variables");
            }
            commandManager.ExcludeTrackElementType("Sections");
        }


        /// <summary>
        /// Positions that are not navigation positions, and navigation positions with no
        /// parameters, are returned unchanged. The first parameter selects the operation; a wrong
        /// parameter count or an unknown operation gives null.
        /// </summary>
        public static IPosition ConvertNavigationPosition(IPosition pos)
        {
            if (!(pos is NavigationPosition npos))
            {
                return pos;
            }

            if( npos.Param.Length == 0 )
            {
                return pos;
            }

            string operation = npos.Param[0];

            switch ( operation )
            {
                case "cp":
                {
                    if ( npos.Param.Length != 3 )
                    {
                        return null;
                    }

                    return new PatternElementAttributePosition
                    {
                        ElementPath = string.Format("//{1}[@{2}='{0}']/*", npos.Param[1], "cell", "id" ),
                        PropertyName = npos.Param[2]
                    };
                }
                case "s":
                {
                    if( npos.Param.Length < 2 || npos.Param.Length > 3 )
                    {
                        return null;
                    }

                    // Stays null unless a third parameter exists and parses as an int; a
                    // non-numeric third parameter is ignored, not rejected.
                    IPosition finalPos = null;
                    if ( npos.Param.Length == 3 && int.TryParse(npos.Param[2], out int line) )
                    {
                        finalPos = new TextPosition(line);
                    }

                    // The identifier is split on dots, so "A.B" reaches GetPathFromIdentifier as
                    // ["A", "B"]; the property name comes from the part type, not from the
                    // parameters.
                    string elementPath = WorkWithDevicesSources.GetPathFromIdentifier(npos.Param[1].Split('.'));
                    string propertyName = GetSourcePropertyName(npos.PartType);

                    return new PatternElementValidatePosition(elementPath, propertyName, finalPos);
                }
                case "cn":
                {
                    if( npos.Param.Length != 3 )
                    {
                        return null;
                    }

                    // Finds the element whose id is the second parameter, then that element or a
                    // descendant whose controlName, upper-cased by XPath translate, equals the
                    // upper-cased third parameter. Example: ["cn", "X", "btnOk"] compares against
                    // 'BTNOK', so a control named "BtnOK" matches.
                    return new PatternElementPosition
                    { 
                        ElementPath = string.Format("//*[@{2}='{0}']/descendant-or-self::*[translate(@{3},'abcdefghijklmnopqrstuvwxyz','ABCDEFGHIJKLMNOPQRSTUVWXYZ')='{1}']", npos.Param[1], npos.Param[2].ToUpper(), "id", "controlName") 
                    };
                }
                case "cn+":
                {
                    if( npos.Param.Length != 2 )
                    {
                        return null;
                    }

                    // With exactly two parameters the control name is passed through as given.
                    return new LayoutControlPositionSimple(npos.Param[1]);
                }
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// "Source" and "Events" both map to the "events" attribute and "Rules" to "rules"; any
        /// other part type gives an empty string.
        /// </summary>
        private static string GetSourcePropertyName(string type)
        {
            switch (type)
            {
                case "Source":
                case "Events":
                    return "events";
                case "Rules":
                    return "rules";
                default:
                    return "";
            }
        }

        public override IPosition RedirectPosition(IPosition position)
        {
            return ConvertNavigationPosition(position);
        }

        /// <summary>
        /// List gets a layout of Type View; Detail gets a layout plus a "General" section; Section
        /// gets a layout, of Type View only when its parent has more than one child; Layout is
        /// filled in place; every other type is treated as a control.
        /// </summary>
        public override void InitializeElement(PatternInstanceElement element, KBObject sourceObject)
        {
            switch (element.Type)
            {
                case "List":
                {
                    PatternInstanceElement layoutElement = element.Children.AddNewElement("layout");
                    layoutElement.Attributes.SetPropertyValue("Type", "View");
                    InitializeLayout(this.m_MultiFormEditor, layoutElement);
                    break;
                }
                case "Detail":
                {
                    PatternInstanceElement layoutElement = element.Children.AddNewElement("layout");

                    // Initialize the Layout for New Layout
                    InitializeLayout(this.m_MultiFormEditor, layoutElement);

                    PatternInstanceElement section = element.Children.AddNewElement("sections").Children.AddNewElement("section");
                    section.Attributes.SetPropertyValue("code", "General");
                    // Recursion lands in the Section case, which does not read sourceObject, so
                    // null is passed. The section is the only child of its new "sections" element
                    // at this point, so its layout gets no View type.
                    this.InitializeElement(section, null);

                    break;
                }
                case "Section":
                {
                    PatternInstanceElement layoutElement = element.Children.AddNewElement("layout");
                    if( element.Parent != null && element.Parent.Children.Count > 1 )
                    {
                        layoutElement.Attributes.SetPropertyValue("Type", "View");
                    }
                    InitializeLayout(this.m_MultiFormEditor, layoutElement);
                    break; 
                }
                case "Layout":
                {
                    InitializeLayout(this.m_MultiFormEditor, element);
                    break;
                }
                default :
                {
                    InitializeControlElement(this.m_MultiFormEditor, element);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns null when no layout encloses the element, and callers then skip naming. Names
        /// are lowercased, and "form" is always present as a taken name. The element itself is
        /// skipped so its current name never counts as a collision with itself. For web layouts the
        /// grid map is null, which turns grid filtering off.
        /// </summary>
        internal static HashSet<string> GetUsedNames(PatternInstanceElement element, bool ignoreActionGroup)
        {
            PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);
            if (layoutElement == null)
            {
                return null;
            }

            var grids = WebLayoutHandler.IsWebLayout(layoutElement) ? null : GetGridsLayoutsToIgnore(element);
            var toReturn = new HashSet<string>();
            toReturn.Add("Form".ToLower());

            // Revisits all the elements searching for the control name.
            foreach (PatternInstanceElement current in layoutElement.SelectElements(String.Format(".//*[@{0}]", "controlName")))
            {
                if (current == element)
                {
                    continue;
                }

                if (IgnoreGridLayout(grids, current))
                {
                    continue;
                }

                if (ignoreActionGroup && current.Type == "LayoutActionGroup")
                {
                    continue;
                }

                // An action group block never treats action groups as name clashes, whatever
                // ignoreActionGroup says.
                if (element.Type == "LayoutActionGroupBlock" && current.Type == "LayoutActionGroup")
                {
                    continue;
                }

                // A missing attribute yields null, and the HashSet can hold that one null entry.
                string controlName = current.Attributes.GetPropertyValue<string>("controlName")?.ToLower();

                if (!toReturn.Contains(controlName))
                {
                    toReturn.Add(controlName);
                }
            }
            // User-control web items keep their name in "ControlName" with a capital C, matching
            // GetControlNameProp.
            foreach (PatternInstanceElement current in layoutElement.SelectElements(String.Format(".//{0}", "ucw")))
            {
                if (current == element)
                {
                    continue;
                }

                if (IgnoreGridLayout(grids, current))
                {
                    continue;
                }

                string controlName = current.Attributes.GetPropertyValue<string>("ControlName")?.ToLower();

                if (!toReturn.Contains(controlName))
                {
                    toReturn.Add(controlName);
                }
            }

            //Check Tab Control Names too.
            foreach (PatternInstanceElement current in layoutElement.SelectElements(String.Format(".//{0}/{1}", "tab", "item")))
            {
                if (current == element)
                {
                    continue;
                }

                if (IgnoreGridLayout(grids, current))
                {
                    continue;
                }

                string controlName = current.Attributes.GetPropertyValue<string>("itemControlName")?.ToLower();

                if (!toReturn.Contains(controlName))
                {
                    toReturn.Add(controlName);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Walks from the element up to the root. At each ancestor whose parent is a LayoutGrid it
        /// maps the grid's controlName to the layoutNames of that grid's other children. Example:
        /// inside layout "Small" of grid "Grid1", whose children are Small, Medium and Large, the
        /// result is Grid1 → {Medium, Large}, so names used only in those layouts are not counted
        /// as taken.
        /// </summary>
        static Dictionary<string, HashSet<string>> GetGridsLayoutsToIgnore(PatternInstanceElement element)
        {
            var grids = new Dictionary<string, HashSet<string>>();
            while (element != null)
            {
                if (element.Parent?.Type == "LayoutGrid")
                {
                    var layouts = new HashSet<string>();
                    string currentLayout = element.Attributes.GetPropertyValue<string>("layoutName");
                    foreach (PatternInstanceElement child in element.Parent.Children)
                    {
                        string lname = child.Attributes.GetPropertyValue<string>("layoutName");
                        if (currentLayout != lname)
                        {
                            layouts.Add(lname);
                        }
                    }
                    string gridName = element.Parent.Attributes.GetPropertyValue<string>("controlName");
                    grids[gridName] = layouts;
                }
                element = element.Parent;
            }
            return grids;
        }

        /// <summary>
        /// True when any ancestor of the element sits in a grid layout listed in the map; a null
        /// map always gives false. Continuing the example, a control under Grid1's "Medium" is
        /// ignored and one under "Small" is not.
        /// </summary>
        static bool IgnoreGridLayout(Dictionary<string, HashSet<string>> gridsLayoutsToIgnore, PatternInstanceElement element)
        {
            if (gridsLayoutsToIgnore == null)
            {
                return false;
            }
            while (element != null)
            {
                if (element.Parent?.Type == "LayoutGrid")
                {
                    string currentLayout = element.Attributes.GetPropertyValue<string>("layoutName");
                    string gridName = element.Parent.Attributes.GetPropertyValue<string>("controlName");
                    if (gridsLayoutsToIgnore.TryGetValue(gridName, out HashSet<string> layouts))
                    {
                        if (layouts?.Contains(currentLayout) == true)
                        {
                            return true;
                        }
                    }
                }
                element = element.Parent;
            }
            return false;
        }

        /// <summary>
        /// Null gives false; tab items always need a name, besides whatever the resolver decides
        /// for other types.
        /// </summary>
        internal static bool NeedControlName(PatternInstanceElement element)
        {
            return element != null && (LayoutDataItemControlNameResolver.NeedControlName(element) || element.Type == "LayoutTabItem") ;
        }

        /// <summary>
        /// The attribute holding the name differs by type, and GetUsedNames reads these same three
        /// attributes.
        /// </summary>
        internal static string GetControlNameProp(PatternInstanceElement element)
        {
            switch (element.Type)
            {
                case "LayoutTabItem":
                    return "itemControlName";
                case "LayoutUCWebItem":
                    return "ControlName";
                default:
                    return "controlName";
            }
        }

        /// <summary>
        /// The element is named first. A grid then gets a table child that is initialized
        /// recursively, so the table's name is built from the grid's name; a text block gets a
        /// default caption.
        /// </summary>
        static void InitializeControlElement(IMultiFormEditor multi, PatternInstanceElement element)
        {
            SetControlNameIfNeeded(multi, element);

            // Child element that is always defined
            switch (element.Type)
            {
                case "LayoutGrid":
                {
                    // Create a child element
                    PatternInstanceElement childElement = element.Children.AddNewElement("table");
                    InitializeControlElement(multi, childElement);

                    break;
                }
                case "LayoutTextblock":
                {
                    element.Attributes.SetPropertyValue("caption", "Text Block");
                    break;
                }
            }
        }

        internal static void SetControlNameIfNeeded(IMultiFormEditor multi, PatternInstanceElement element) => SetControlNameIfNeeded(multi, element, false);

        /// <summary>
        /// A name is taken when the layout's used set (lowercase) holds it or the editor reports
        /// it. A table whose parent needs a name takes its name from that parent. Any other element
        /// keeps its own name if it is non-empty and free; if not, it gets a default one. Its
        /// "table" child, if any, is then renamed. silentSet picks SilentSetPropertyValue over
        /// SetPropertyValue for every write.
        /// </summary>
        internal static void SetControlNameIfNeeded(IMultiFormEditor multi, PatternInstanceElement element, bool silentSet)
		{
            if (!NeedControlName(element))
            {
                return;
            }
            HashSet<string> usingNames = GetUsedNames(element, false);
            if (usingNames == null)
            {
                return;
            }
            // Lowercased before lookup because GetUsedNames stores lowercase names.
            Func<string, bool> isNameAlreadyUsed = (name) =>
            {
                if (usingNames.Contains(name.ToLower()))
                {
                    return true;
                }
                if (multi != null && multi.ControlNameExists(name.ToLower(), true))
                {
                    return true;
                }
                return false;
            };
            string controlName;
            PatternInstanceElement elementToUpdate;
            if (LayoutReferenceHelper.IsTableElement(element) && NeedControlName(element.Parent))
            {
                controlName = element.Parent.Attributes.GetPropertyValue<string>(GetControlNameProp(element.Parent));
                elementToUpdate = element;
            }
            else
            {
                string originalControlname = element.Attributes.GetPropertyValue<string>(GetControlNameProp(element));
                if (string.IsNullOrEmpty(originalControlname) || isNameAlreadyUsed(originalControlname))
                {
                    controlName = LayoutDataItemControlNameResolver.GetDefaultControlName(element, isNameAlreadyUsed);
                    if (silentSet)
                    {
                        element.Attributes.SilentSetPropertyValue(GetControlNameProp(element), controlName);
                    }
                    else
                    {
                        element.Attributes.SetPropertyValue(GetControlNameProp(element), controlName);
                    }
                }
                else
                {
                    controlName = originalControlname;
                }
                // No table child leaves this null, and then only the element's own name is
                // written.
                elementToUpdate = element.SelectSingleElement("table");
            }
            if (elementToUpdate != null)
            {
                // Example: under a grid named "Grid1" the table name is "Grid1" plus the table's
                // base name, passed through GetUniqueControlName until the check reports it free.
                controlName += LayoutDataItemControlNameResolver.GetBaseName(elementToUpdate);
                controlName = LayoutDataItemControlNameResolver.GetUniqueControlName(controlName, isNameAlreadyUsed, 0);

                if (silentSet)
                {
                    elementToUpdate.Attributes.SilentSetPropertyValue("controlName", controlName);
                }
                else
                {
                    elementToUpdate.Attributes.SetPropertyValue("controlName", controlName);
                }
            }
		}

        /// <summary>
        /// Expects layout.Parent to be set, since it is read with no null check. List layouts get a
        /// grid child; Detail layouts that are neither panels nor web layouts get an allContent
        /// child; other layouts get only the table. An existing table is reused, not duplicated.
        /// </summary>
        internal static void InitializeLayout(IMultiFormEditor multi, PatternInstanceElement layout)
        {
            string childType = null;
            if (layout.Parent.Type == "List")
            {
                childType = "grid";
            }
            else if (layout.Parent.Type == "Detail" && !WorkWithDevicesPatternPart.IsSDPanel(layout) && !WebLayoutHandler.IsWebLayout(layout))
            {
                childType = "allContent";
            }
            PatternInstanceElement childElement = layout.SelectSingleElement("table");
            if (childElement == null)
            {
                // Create a child element
                childElement = layout.Children.AddNewElement("table");
            }

            // The table is initialized before the row/cell child is added, so any name it receives
            // is already in the layout when the child's name is checked.
            InitializeControlElement(multi, childElement);
            if (childType != null)
            {
                PatternInstanceElement grandChildElement = childElement.Children.AddNewElement("row").Children.AddNewElement("cell").Children.AddNewElement(childType);
                InitializeControlElement(multi, grandChildElement);
            }

            // The id is written last, after all children exist.
            layout.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layout));
        }

        /// <summary>
        /// Depth-first: every unique-id attribute named by each element's specification is
        /// reinitialized, on the element and on all its descendants.
        /// </summary>
        public static void NewGuids(PatternInstanceElement element)
        {
            foreach (SpecificationAttribute attr in element.Specification.UniqueIdAttributes)
            {
                element.Attributes.InitializeAttribute(attr);
            }
            foreach (PatternInstanceElement child in element.Children)
            {
                NewGuids(child);
            }
        }

        /// <summary>
        /// Same naming rules as SetControlNameIfNeeded, except that collisions are checked only
        /// against usedNames, names are looked up unchanged (case handling follows the set's
        /// comparer), and writes are always silent. The set is modified in place and shared across
        /// the whole recursive walk, so later elements avoid earlier names.
        /// </summary>
        public static void NewNames(PatternInstanceElement element, HashSet<string> usedNames)
        {
            if (NeedControlName(element))
            {
                Func<string, bool> isNameAlreadyUsed = (name) =>
                {
                    return usedNames.Contains(name);
                };
                string controlName;
                PatternInstanceElement elementToUpdate;
                if (LayoutReferenceHelper.IsTableElement(element) && NeedControlName(element.Parent))
                {
                    controlName = element.Parent.Attributes.GetPropertyValue<string>(GetControlNameProp(element.Parent));
                    elementToUpdate = element;
                }
                else
                {
                    string originalControlname = element.Attributes.GetPropertyValue<string>(GetControlNameProp(element));
                    if (string.IsNullOrEmpty(originalControlname) || isNameAlreadyUsed(originalControlname))
                    {
                        controlName = LayoutDataItemControlNameResolver.GetDefaultControlName(element, isNameAlreadyUsed);
                        element.Attributes.SilentSetPropertyValue(GetControlNameProp(element), controlName);
                    }
                    else
                    {
                        controlName = originalControlname;
                    }
                    elementToUpdate = element.SelectSingleElement("table");
                }

                if (elementToUpdate != null)
                {
                    controlName += LayoutDataItemControlNameResolver.GetBaseName(elementToUpdate);
                    controlName = LayoutDataItemControlNameResolver.GetUniqueControlName(controlName, isNameAlreadyUsed, 0);
                    elementToUpdate.Attributes.SilentSetPropertyValue("controlName", controlName);
                }
                // Adds the last value of controlName, which is the table's name whenever a table
                // was renamed.
                usedNames.Add(controlName);
            }

            foreach (PatternInstanceElement child in element.Children)
            {
                NewNames(child, usedNames);
            }
        }

        /// <summary>
        /// Layouts get a custom caption: the plain detail caption when the Detail or List parent
        /// has exactly one layout, otherwise a caption built from Type and Platform when a platform
        /// is set. It returns true after setting the caption; every other case falls back to the
        /// base behaviour.
        /// </summary>
        public override bool CustomShowElement(PatternInstanceElement element, ref string caption, ref Icon icon)
        {
            if (element.Name == "layout")
            {
                if (element.Parent != null)
                {
                    if (element.Parent.Type == "Detail" || element.Parent.Type == "List")
                    {
                        if (element.Parent.SelectElements("layout").Count == 1)
                        {
                            caption = Messages.DetailLayout;
                            return true;
                        }
                    }
                }
                string platform = element.Attributes.GetPropertyValue<string>("Platform");
                if (!string.IsNullOrEmpty(platform))
                {
                    caption = Messages.FormatPlatformLayout(element.Attributes.GetPropertyValue("Type"), platform);
                    return true;
                }
            }
            return base.CustomShowElement(element, ref caption, ref icon);
        }
    }
}
